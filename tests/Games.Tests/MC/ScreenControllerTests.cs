/*
 * Checks the MC main screen that ScreenController builds from the "tabs" or "drawer" config: cell
 * looks, section and group switching, the drawer and hamburger slide, the web view and back
 * button, header buttons, tablet scaling and group backgrounds. Each test first calls StartApp,
 * which sets screens, then taps widgets with Tap, which invokes the Button's onClick and runs
 * until no request waits. Widgets are reached by child index and images compared by sprite file
 * name, so expectations follow the order in which the controller creates children.
 */
using System.Linq;
using RENNOTIA.Foundation.MC;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Games.Tests
{
    public class ScreenControllerTests : McWorld
    {
        /// <summary>
        /// Opaque blue; colours are compared exactly, channel by channel.
        /// </summary>
        private static readonly Color Blue = new Color(0, 0, 1);

        /// <summary>
        /// A missing part makes this throw, because Find's null result is used directly.
        /// </summary>
        private static Text TextOf(Transform cell, string part)
        {
            return cell.Find(part).GetComponent<Text>();
        }

        [Fact]
        public void CellsTakeTheConfiguredLookAndEachCollectionsLastSeparatorIsHidden()
        {
            StartApp("tabs");
            // The first table. Its child 0 shows the header image, and children 1 to 4 are the
            // rows, the first of which also carries its collection's title.
            Transform table = Child(screens.tableViewPanel.transform, 0);
            Transform header = table.GetChild(1);

            Assert.Equal("header.png", ImageOf(table.GetChild(0)));
            Assert.Equal("Shows", TextOf(header, "CollectionTitleText").text);
            Assert.Equal(Color.white, TextOf(header, "CollectionTitleText").color);
            Assert.Equal(30, TextOf(header, "CollectionTitleText").fontSize);
            Assert.Equal(Blue, header.Find("CollectionHeaderBg").GetComponent<Image>().color);
            Assert.Equal("Show", TextOf(header, "TitleText").text);
            Assert.Equal(28, TextOf(header, "TitleText").fontSize);
            Assert.Equal("Call", TextOf(table.GetChild(2), "SummaryText").text);
            Assert.Equal(new Color(0, 1, 0), TextOf(table.GetChild(2), "SummaryText").color);
            Assert.Equal(new Color(1, 0, 1), table.GetChild(2).Find("CellSeparator").GetComponent<Image>().color);
            Assert.Equal("thumb.png", ImageOf(table.GetChild(2).Find("Thumbnail")));
            Assert.Equal("more.png", ImageOf(table.GetChild(2).Find("AccessoryImage")));
            Assert.Equal(new[] { true, true, false, false }, Enumerable.Range(1, 4).Select(i => table.GetChild(i).Find("CellSeparator").gameObject.activeSelf));
            // The group header (200) and four rows of 120
            Assert.Equal(680, screens.tablePanelTransform.sizeDelta.y);
        }

        [Fact]
        public void DrawerSectionsSitInTheDrawerThatTheHandleClosesAndOpens()
        {
            StartApp("drawer");
            RectTransform drawer = screens.sectionDrawerPanel.GetComponent<RectTransform>();
            // Lets 400 ms pass so the drawer's movement has finished before its position is read;
            // the same wait follows the first tap.
            RunMilliseconds(400);

            Assert.False(screens.sectionTabsPanel.activeSelf);
            Assert.Null(Child(screens.sectionGridPanel.transform, 0).Find("SectionTitle"));
            Assert.Equal("icon-on.png", ImageOf(Child(screens.sectionGridPanel.transform, 0, 0)));
            Assert.False(screens.leftActionButton.gameObject.activeSelf);
            // The drawer starts at -100 and reaches 0 after the first tap and wait, while the
            // handle image goes from drawer-close.png to drawer-open.png.
            Assert.Equal(-100, drawer.anchoredPosition.y);
            Assert.Equal("drawer-close.png", ImageOf(screens.drawerHandle));

            Tap(screens.drawerHandle);
            RunMilliseconds(400);
            Assert.Equal(0, drawer.anchoredPosition.y);
            Assert.Equal("drawer-open.png", ImageOf(screens.drawerHandle));

            Tap(screens.drawerHandle);
            // Checked with no wait, because the handle image has already changed once the tap's
            // frames have run.
            Assert.Equal("drawer-close.png", ImageOf(screens.drawerHandle));
        }

        /// <summary>
        /// The expected factor is the same on all three screens, and the reference resolution
        /// equals the screen size, where StartupManagerTests expect 800 by 600 on a phone.
        /// </summary>
        [Theory]
        [InlineData(2048, 1536, 1.0f)]
        [InlineData(1280, 800, 0.5f)]
        public void TabletScalesItsScreensAndShowsTheDefaultContentBesideTheOpenDrawer(int width, int height, float scale)
        {
            // Screen size and orientation are set before StartApp, which builds the screens.
            StandIn.SetScreen(width, height);
            Screen.orientation = ScreenOrientation.LandscapeLeft;
            StartApp("tabs");

            Assert.Equal(new[] { scale, scale, scale }, new[] { screens.MainScreen, screens.NotificationScreen, screens.SearchScreen }
                .Select(screen => screen.GetComponent<CanvasScaler>().scaleFactor));
            Assert.Equal(new Vector2(width, height), screens.SearchScreen.GetComponent<CanvasScaler>().referenceResolution);
            Assert.Equal("<p>Welcome</p>", screens.webView.page.text);
            Assert.True(screens.webView.gameObject.activeSelf);
            Assert.False(screens.backButton.gameObject.activeSelf);
            Assert.False(screens.hamburgerButton.gameObject.activeSelf);
            // The parent panel stands shifted right by the main panel's full width, the same
            // offset that the hamburger test gives the open drawer.
            Assert.Equal(screens.MainPanel.rect.width, screens.ParentPanel.anchoredPosition.x);
            Assert.True(screens.webView.IsDrawerOpen);
        }

        [Fact]
        public void SectionButtonShowsOnlyItsSectionsFirstGroupAndClosesTheDrawer()
        {
            StartApp("tabs");

            // Taps the second section tab. Of the two group bars only the second then shows, and
            // of the four tables only the third, which is that section's first group.
            Tap(Child(screens.sectionTabsPanel.transform, 1));

            Assert.Equal(new[] { false, true }, screens.groupsPanel.transform.Cast<Transform>().Select(t => t.gameObject.activeSelf));
            Assert.Equal(new[] { false, false, true, false }, screens.tableViewPanel.transform.Cast<Transform>().Select(t => t.gameObject.activeSelf));
            Assert.Equal("icon-off.png", ImageOf(Child(screens.sectionTabsPanel.transform, 0, 0)));
            Assert.Equal("icon-on.png", ImageOf(Child(screens.sectionTabsPanel.transform, 1, 0)));
            Assert.Equal("drawer-open.png", ImageOf(screens.drawerHandle));
            Assert.Equal(600, screens.tablePanelTransform.sizeDelta.y);
        }

        [Fact]
        public void GroupButtonShowsItsGridAndIsTheOnlyOneHighlighted()
        {
            StartApp("tabs");
            Transform groups = Child(screens.groupsPanel.transform, 0);

            Tap(groups.GetChild(1));

            Assert.True(Child(screens.tableViewPanel.transform, 1).gameObject.activeSelf);
            Assert.False(Child(screens.tableViewPanel.transform, 0).gameObject.activeSelf);
            Transform grid = Child(screens.tableViewPanel.transform, 1, 0);
            Assert.Equal(new[] { "thumb.png", "more.png" }, grid.Cast<Transform>().Select(cell => ImageOf(cell)));
            // One row of two 640 high cells, taller than the 600 high content area
            Assert.Equal(640, screens.tablePanelTransform.sizeDelta.y);
            // The selected and unselected buttons swap colours: blue background with white text
            // against black background with blue text.
            Assert.Equal(Blue, groups.GetChild(1).GetComponent<Image>().color);
            Assert.Equal(Color.white, groups.GetChild(1).GetComponentInChildren<Text>().color);
            Assert.Equal(new Color(0, 0, 0), groups.GetChild(0).GetComponent<Image>().color);
            Assert.Equal(Blue, groups.GetChild(0).GetComponentInChildren<Text>().color);
        }

        [Fact]
        public void HtmlCellOpensInTheWebViewAndBackReturnsToTheMainScreen()
        {
            StartApp("tabs");

            // Child 1 of the first table is the row titled Show, and its page is that title's HTML
            // content.
            Tap(Child(screens.tableViewPanel.transform, 0, 1));
            Assert.True(screens.BackButtonPanel.activeSelf);
            Assert.True(screens.webView.gameObject.activeSelf);
            Assert.Equal("<p>Show</p>", screens.webView.page.text);

            Tap(screens.backButton);
            Assert.False(screens.BackButtonPanel.activeSelf);
            Assert.False(screens.webView.gameObject.activeSelf);
            Assert.True(screens.MainScreen.activeSelf);
        }

        [Fact]
        public void PhoneCellDialsAndSimpleCellOpensNothing()
        {
            StartApp("tabs");

            Tap(Child(screens.tableViewPanel.transform, 0, 2));
            Tap(Child(screens.tableViewPanel.transform, 0, 3));

            // The list holds one URL, so of the two taps only the first cell opened anything, a
            // tel link.
            Assert.Equal(new[] { "tel://5550100" }, StandIn.OpenedUrls);
            Assert.False(screens.webView.gameObject.activeSelf);
        }

        [Fact]
        public void HeaderButtonsSwitchToTheirScreens()
        {
            StartApp("tabs");

            Tap(screens.leftActionButton);
            Assert.True(screens.NotificationScreen.activeSelf);
            Assert.False(screens.MainScreen.activeSelf);

            Tap(screens.rightActionButton);
            Assert.True(screens.SearchScreen.activeSelf);
            Assert.False(screens.NotificationScreen.activeSelf);
            Assert.Equal("search.png", ImageOf(screens.rightActionButton));
        }

        [Fact]
        public void HamburgerSlidesThePanelToOpenTheDrawerAndBack()
        {
            StartApp("tabs");

            Tap(screens.hamburgerButton);
            // An open drawer shifts the parent panel right by the main panel's width; a second tap
            // puts it back at 0.
            Assert.Equal(screens.MainPanel.rect.width, screens.ParentPanel.anchoredPosition.x);
            Assert.True(screens.webView.IsDrawerOpen);

            Tap(screens.hamburgerButton);
            Assert.Equal(0, screens.ParentPanel.anchoredPosition.x);
            Assert.False(screens.webView.IsDrawerOpen);
        }

        [Fact]
        public void GroupBackgroundIsAnImageAColourOrTheAppWideSetting()
        {
            StartApp("tabs");
            Image background = screens.MainPanel.GetComponent<Image>();
            // Before any group is chosen, the panel shows the app-wide image. The first section's
            // second group then sets yellow, and the second section's group sets green.
            Assert.Equal("bg.png", ImageOf(background));

            Tap(Child(screens.groupsPanel.transform, 0, 1));
            Assert.Equal(new Color(1, 1, 0), background.color);

            Tap(Child(screens.sectionTabsPanel.transform, 1));
            Assert.Equal(new Color(0, 1, 0), background.color);
            Assert.DoesNotContain(StandIn.Log, entry => entry.Key == LogType.Error);
        }

        [Fact]
        public void GroupWithNoBackgroundLogsAnError()
        {
            StartApp("tabs");

            // Tap calls onClick directly, so this reaches the second section's second group button
            // whether or not that bar is shown.
            Tap(Child(screens.groupsPanel.transform, 1, 1));

            Assert.Contains(StandIn.Log, entry => entry.Key == LogType.Error && entry.Value == "Background config is invalid: None");
        }
    }
}
