/*
 * Builds the MC screens under one Canvas whose ScreenController receives every screen, panel and
 * prefab reference. Build lays out the main screen's header, section tabs, drawer and content
 * panels, then the web view, notification and search screens. It sets the hamburger button's panel
 * references once those panels exist, and last hands the prefab building to StandIn.BuildAsset.
 * Every object comes from Ui. Widget adds a button whose click calls a method of the widget, Cell
 * adds named parts, and Sized sets a RectTransform's size.
 */
using System;
using RENNOTIA.Foundation.MC;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// The MC screens of the startup scene and the prefabs they are built from, with the child
    /// objects that ScreenController and SearchController find by name. Buttons are wired to their
    /// widgets here, as the editor's inspector holds them.
    /// </summary>
    public static class McScreens
    {
        /// <summary>
        /// Every panel, table and grid is this many units wide. The grid's cells are half of it.
        /// </summary>
        private const float WIDTH = 720;
        /// <summary>
        /// The height of the table view prefab, one row of the table.
        /// </summary>
        private const float ROW_HEIGHT = 120;

        public static void Build()
        {
            ScreenController screens = Ui("Canvas", null, typeof(ScreenController)).GetComponent<ScreenController>();

            // The screens are children of the Canvas, and the ones that carry a CanvasScaler are
            // the main, notification and search screens.
            screens.MainScreen = Ui("MainScreen", screens.transform, typeof(CanvasScaler));
            screens.ParentPanel = Sized(Ui("ParentPanel", screens.MainScreen.transform), WIDTH, 1280);
            // The header is built as a live child of ParentPanel, yet it is stored in
            // headerPrefab.
            screens.headerPrefab = Ui("Header", screens.ParentPanel, typeof(Image));
            // The lambda binds OnClick of the newly added HamburgerButtonAnimation, so the button
            // calls its own widget's method.
            HamburgerButtonAnimation hamburger = Widget<HamburgerButtonAnimation>("HamburgerButton", screens.headerPrefab.transform, h => h.OnClick);
            screens.hamburgerButton = hamburger.GetComponent<Button>();
            screens.logoImage = Ui("Logo", screens.headerPrefab.transform, typeof(Image)).GetComponent<Image>();
            // Both header buttons are separate HeaderButton widgets, each wired to its own
            // OnClick.
            screens.leftActionButton = Widget<HeaderButton>("LeftButton", screens.headerPrefab.transform, h => h.OnClick);
            screens.rightActionButton = Widget<HeaderButton>("RightButton", screens.headerPrefab.transform, h => h.OnClick);

            screens.sectionTabsPanel = Ui("SectionTabsPanel", screens.ParentPanel, typeof(Image));
            // The drawer panel carries the DrawerAnimation, and the section grid is placed inside
            // it.
            screens.sectionDrawerPanel = Ui("SectionDrawerPanel", screens.ParentPanel, typeof(DrawerAnimation));
            screens.sectionGridPanel = Ui("SectionGridPanel", screens.sectionDrawerPanel.transform, typeof(Image));
            DrawerAnimation drawer = screens.sectionDrawerPanel.GetComponent<DrawerAnimation>();
            // The chained assignment stores the same handle Button in both the drawer and the
            // ScreenController.
            drawer.drawerHandle = screens.drawerHandle = Ui("DrawerHandle", screens.sectionDrawerPanel.transform, typeof(Image), typeof(Button)).GetComponent<Button>();
            // A click on the handle calls ToggleDrawer on the drawer that owns it.
            drawer.drawerHandle.onClick.AddListener(drawer.ToggleDrawer);

            // MainPanel is a sibling of the header and section panels under ParentPanel, at the
            // same 720 by 1280 size.
            screens.MainPanel = Sized(Ui("MainPanel", screens.ParentPanel, typeof(Image)), WIDTH, 1280);
            screens.groupsPanel = Ui("GroupsPanel", screens.MainPanel);
            // ContentPanel holds a ScrollRect and is 600 high. The table panel inside it gets the
            // same 720 by 600 size, and its RectTransform is stored separately.
            screens.contentPanel = Ui("ContentPanel", screens.MainPanel, typeof(ScrollRect));
            Sized(screens.contentPanel, WIDTH, 600);
            screens.tableViewPanel = Ui("TablePanel", screens.contentPanel.transform);
            screens.tablePanelTransform = Sized(screens.tableViewPanel, WIDTH, 600);

            screens.WebViewScreen = Ui("WebViewScreen", screens.transform);
            // The web view carries a Text on its own object, and that Text becomes its page. It
            // starts inactive.
            screens.webView = Ui("WebView", screens.WebViewScreen.transform, typeof(MCWebView), typeof(Text)).GetComponent<MCWebView>();
            screens.webView.page = screens.webView.GetComponent<Text>();
            screens.webView.gameObject.SetActive(false);
            screens.BackButtonPanel = Ui("BackButtonPanel", screens.WebViewScreen.transform);
            // The back button's panel is built and wired, then hidden until something activates
            // it.
            screens.backButton = Widget<BackButton>("BackButton", screens.BackButtonPanel.transform, b => b.OnClick);
            screens.BackButtonPanel.SetActive(false);

            screens.NotificationScreen = Ui("NotificationScreen", screens.transform, typeof(CanvasScaler));
            // The notification screen's back button is wired to its own OnClick but kept in no
            // field, and the screen starts inactive.
            Widget<BackButton>("BackButton", screens.NotificationScreen.transform, b => b.OnClick);
            screens.NotificationScreen.SetActive(false);
            screens.SearchScreen = BuildSearchScreen(screens.transform);

            // These references must be set after ParentPanel, MainPanel and webView exist, which
            // is why they come near the end of Build.
            hamburger.parentPanel = screens.ParentPanel;
            hamburger.mainPanel = screens.MainPanel;
            hamburger.webView = screens.webView;

            // The lambda returns the same ScreenController after filling its prefab fields.
            StandIn.BuildAsset(() => BuildPrefabs(screens));
        }

        private static GameObject BuildSearchScreen(Transform canvas)
        {
            // The search screen is a child of the Canvas and carries the SearchController that the
            // fields below are set on.
            GameObject screen = Ui("SearchScreen", canvas, typeof(CanvasScaler), typeof(SearchController));
            SearchController search = screen.GetComponent<SearchController>();
            search.searchQuery = Ui("SearchQuery", screen.transform, typeof(InputField)).GetComponent<InputField>();
            // The search button is kept in no field. Its click calls GetSearchResult on the
            // controller.
            Ui("SearchButton", screen.transform, typeof(Image), typeof(Button)).GetComponent<Button>().onClick.AddListener(search.GetSearchResult);
            search.waitMessage = Ui("WaitMessage", screen.transform, typeof(Text)).GetComponent<Text>();
            // The wait message text is set at build time and starts hidden.
            search.waitMessage.text = "Searching...";
            search.waitMessage.gameObject.SetActive(false);
            search.searchResult = Ui("SearchResult", screen.transform);
            Widget<BackButton>("BackButton", screen.transform, b => b.OnClick);

            // The result cell is built inside StandIn.BuildAsset as a root of its own, with a
            // thumbnail Image and two Texts as children.
            search.searchResultCellPrefab = StandIn.BuildAsset(() =>
            {
                SearchResultCell cell = Ui("SearchResultCell", null, typeof(Image), typeof(SearchResultCell)).GetComponent<SearchResultCell>();
                cell.thumbnail = Ui("Thumbnail", cell.transform, typeof(Image)).GetComponent<Image>();
                cell.title = Ui("Title", cell.transform, typeof(Text)).GetComponent<Text>();
                cell.subtitle = Ui("Subtitle", cell.transform, typeof(Text)).GetComponent<Text>();
                return cell;
            });
            // The screen is hidden only after every child is built and wired.
            screen.SetActive(false);
            return screen;
        }

        private static ScreenController BuildPrefabs(ScreenController screens)
        {
            // The section button has an icon and a title. The drawer variant below gets only an
            // icon.
            screens.sectionPrefab = Widget<SectionButton>("SectionButton", null, s => s.OnClick);
            Ui("SectionIcon", screens.sectionPrefab.transform, typeof(Image));
            Ui("SectionTitle", screens.sectionPrefab.transform, typeof(Text));
            screens.sectionForDrawerPrefab = Widget<SectionButton>("SectionForDrawer", null, s => s.OnClick);
            Ui("SectionIcon", screens.sectionForDrawerPrefab.transform, typeof(Image));

            screens.groupPrefab = Widget<GroupButton>("GroupButton", null, g => g.OnClick);
            Ui("Underline", screens.groupPrefab.transform, typeof(Image));
            Ui("Title", screens.groupPrefab.transform, typeof(Text));
            // Groups is a plain Image root with no children.
            screens.groupsPrefab = Ui("Groups", null, typeof(Image));

            // The table view is sized to one row, 720 by 120, and only its GameObject is stored.
            screens.tableView = Sized(Ui("TableView", null), WIDTH, ROW_HEIGHT).gameObject;
            screens.gridView = Ui("GridView", null, typeof(GridLayoutGroup));
            Sized(screens.gridView, WIDTH, 0);
            // The grid's own height is 0, and its cells are 360 by 640, so two cells fit across
            // the 720 width.
            screens.gridView.GetComponent<GridLayoutGroup>().cellSize = new Vector2(WIDTH / 2, 640);
            screens.groupHeaderCell = Sized(Ui("GroupHeaderCell", null, typeof(Image)), WIDTH, 200).gameObject;
            // The collection header gets two parts of its own before the normal cell's five. By
            // the suffix rule, CollectionHeaderBg becomes an Image and CollectionTitleText a Text.
            screens.collectionHeaderCell = Cell("CollectionHeaderCell", "CollectionHeaderBg", "CollectionTitleText",
                                                "Thumbnail", "AccessoryImage", "TitleText", "SummaryText", "CellSeparator");
            screens.normalCell = Cell("NormalCell", "Thumbnail", "AccessoryImage", "TitleText", "SummaryText", "CellSeparator");
            // With no parts, the grid image is only the Image, Button and TableCell of Widget.
            screens.gridImagePrefab = Cell("GridImage");
            return screens;
        }

        /// <summary>
        /// A cell with a child for each part: a Text for names ending in "Text", else an Image.
        /// </summary>
        private static TableCell Cell(string name, params string[] parts)
        {
            TableCell cell = Widget<TableCell>(name, null, c => c.OnClick);
            foreach (string part in parts)
            {
                // For example, "SummaryText" gets a Text and "CellSeparator" an Image. The match
                // is on the exact suffix "Text".
                Ui(part, cell.transform, part.EndsWith("Text") ? typeof(Text) : typeof(Image));
            }
            return cell;
        }

        /// <summary>
        /// A button with an image and the widget, its click wired to the widget's method.
        /// </summary>
        private static T Widget<T>(string name, Transform parent, Func<T, UnityAction> onClick) where T : Component
        {
            T widget = Ui(name, parent, typeof(Image), typeof(Button), typeof(T)).GetComponent<T>();
            // The delegate is made only after the widget exists, so the listener is bound to this
            // instance.
            widget.GetComponent<Button>().onClick.AddListener(onClick(widget));
            return widget;
        }

        internal static GameObject Ui(string name, Transform parent, params Type[] components)
        {
            // Passing RectTransform to the constructor gives every object a RectTransform in place
            // of a plain Transform. The listed components are then added in the given order.
            GameObject go = new GameObject(name, typeof(RectTransform));
            foreach (Type type in components)
            {
                go.AddComponent(type);
            }
            // Passing false keeps the local position, rotation and scale instead of the world
            // ones. A null parent leaves the object as a scene root.
            go.transform.SetParent(parent, false);
            return go;
        }

        private static RectTransform Sized(GameObject go, float width, float height)
        {
            RectTransform rect = go.GetComponent<RectTransform>();
            // Only sizeDelta is set. The anchors and the position are left as they are.
            rect.sizeDelta = new Vector2(width, height);
            return rect;
        }
    }
}
