/*
 * Builds a menu-style UI from a server app configuration and switches which of its screens is
 * visible. Initialisation stores the configuration's parts and section list, then creates a
 * section button and a groups panel for each section. For each group it adds a group button and a
 * table or grid of cells, summing their heights in the shared rowHeight field and saving the total
 * as the group's height. SwitchView hides all group views, shows the chosen one, highlights its
 * section icon, closes the drawer and resizes the scroll area. InitMcUi must run before any call
 * that reads the stored configs or sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENNOTIA.Foundation.P4F;
using Solmevio;
using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// Derives from Singleton, so the static entry points forward to Instance and read the
    /// inspector references assigned below through it.
    /// </summary>
    public class ScreenController : Singleton<ScreenController>
    {
        // Screen objects
        public GameObject MainScreen;
        /// <summary>
        /// Its Image receives the group background image or colour in SetGroupBackground, and its
        /// width sets ParentPanel's x offset when not in portrait.
        /// </summary>
        public RectTransform MainPanel;
        /// <summary>
        /// Moved in Update to an anchored x equal to MainPanel's width whenever the orientation is
        /// not portrait.
        /// </summary>
        public RectTransform ParentPanel;
        public GameObject NotificationScreen;
        public GameObject SearchScreen;
        public GameObject WebViewScreen;
        /// <summary>
        /// Shown on phones when ShowContent opens content and hidden again by SetMainScreenActive;
        /// the tablet path never changes it.
        /// </summary>
        public GameObject BackButtonPanel;

        // MC UI widgets
        public MCWebView webView;
        public BackButton backButton;
        public Button hamburgerButton;
        public GameObject headerPrefab;
        public HeaderButton leftActionButton;
        public HeaderButton rightActionButton;
        public Image logoImage;
        public GameObject sectionTabsPanel;
        public GameObject sectionDrawerPanel;
        public GameObject sectionGridPanel;
        public SectionButton sectionPrefab;
        public SectionButton sectionForDrawerPrefab;
        public GroupButton groupPrefab;
        public GameObject groupsPrefab;
        public GameObject groupsPanel;
        public GameObject tableView;
        public GameObject gridView;
        public GameObject tableViewPanel;
        public GameObject groupHeaderCell;
        public TableCell collectionHeaderCell;
        public TableCell normalCell;
        public TableCell gridImagePrefab;
        public Button drawerHandle;

        // MC info
        private CollectionsHeaderConfig collectionHeaderConfig;
        /// <summary>
        /// These configs are filled once in _InitMcUi and read later by the cell, header,
        /// drawer-handle and background builders; they stay null until then.
        /// </summary>
        private NavBarConfig navBarConfig;
        private CellConfig cellConfig;
        private SectionTabsConfig sectionTabsConfig;
        private GroupsConfig groupsConfig;
        private TabletDefaults tabletDefaultsConfig;
        /// <summary>
        /// Same list as appContent.sections; indices into it are the section numbers stored on
        /// buttons and passed to SwitchView.
        /// </summary>
        private List<Section> sections;

        // Misc
        private static readonly String DISPLAY_TYPE_GRID = "GRID";
        /// <summary>
        /// Matched against sectionTabsConfig.sectionType in AddSection; the grid display type above
        /// is matched with case-sensitive Equals in AddGroup.
        /// </summary>
        private const string SECTION_TYPE_DRAWER = "DRAWER";
        private const string SECTION_TYPE_TABS = "TABS";
        /// <summary>
        /// Running height of the group being built: AddGroup resets it to 0, the header, table and
        /// grid builders add to it, and the total is saved in group.groupHeight.
        /// </summary>
        private int rowHeight;
        /// <summary>
        /// Scroll content rect whose height is set to the group height, first while each group is
        /// built and again in ResetGroupHeight for the shown group.
        /// </summary>
        public RectTransform tablePanelTransform;
        /// <summary>
        /// Its RectTransform height is the minimum table height used by ResetGroupHeight, and its
        /// ScrollRect is reset to the top after building and switching.
        /// </summary>
        public GameObject contentPanel;

        /// <summary>
        /// MC initialisation
        /// </summary>
        /// <param name="appConfig"></param>
        public static void InitMcUi(MCAppConfigGoodResponse appConfig)
        {
            // Must be called before SwitchView, ShowContent or UpdateDrawerHandleImage, since they
            // read the sections and configs stored here.
            Instance._InitMcUi(appConfig);
        }


        private void ScaleScreen(GameObject screen)
        {
            // Integer division counts whole 480x320 blocks, and only the width count is used: a
            // 1440-pixel-wide screen gives 1440/480 = 3 and scale factor 1.0, while 1280 pixels
            // gives 2 and scale factor 0.5.
            var screenSize = new Vector2((Screen.width/480), (Screen.height/320));

            var canvasScaler = screen.GetComponent<CanvasScaler>();
            canvasScaler.uiScaleMode = CanvasScaler.ScaleMode.ConstantPixelSize;
            // The screen object needs a CanvasScaler; in ConstantPixelSize mode the scale factor
            // chosen below is what sizes the UI.
            canvasScaler.referenceResolution = new Vector2(Screen.currentResolution.width,Screen.currentResolution.height);

            if (screenSize.x >= 3)
            {
                canvasScaler.scaleFactor = 1.0f;
            }
            else
            {
                canvasScaler.scaleFactor = 0.5f;
            }
        }


        /// <summary>
        /// Runs every frame. In portrait only the hamburger button is shown; for any other
        /// orientation value the button is hidden, ParentPanel is shifted by MainPanel's width, the
        /// hamburger animation is notified and the web view's drawer flag is set, repeated each
        /// frame while not in portrait.
        /// </summary>
        public void Update()
        {
            var orientation = Screen.orientation;
            if (orientation == ScreenOrientation.Portrait)
            {
                Instance.hamburgerButton.gameObject.SetActive(true);
            }
            else
            {
                Instance.hamburgerButton.gameObject.SetActive(false);
                // assumes the panel is as wide as the mainscreen....
                Instance.ParentPanel.anchoredPosition = new Vector3(MainPanel.rect.width,0.0f);
                Instance.hamburgerButton.GetComponent<HamburgerButtonAnimation>().OnOrientationChanged();
                webView.IsDrawerOpen = true;
            }
        }


        /// <summary>
        /// Tablet start-up: hides the back button and opens the configured default content in the
        /// web view.
        /// </summary>
        private void InitTabletUI()
        {
            Instance.backButton.gameObject.SetActive(false);
            ShowContent(this.tabletDefaultsConfig.defaultContent.content);
        }


        /// <summary>
        /// Initialise navigation bar to configuration from server
        /// </summary>
        private void InitNavBar()
        {
            // The header colour comes from a hex string in navBarConfig and is set on
            // headerPrefab's Image; the logo and action icons are then downloaded.
            headerPrefab.GetComponent<Image>().color = Utils.HexToColor(navBarConfig.headerTintColor);
            SetLogoImage();
            SetHeaderActionButtons();
        }


        /// <summary>
        /// Set logo image
        /// </summary>
        private void SetLogoImage()
        {
            Utils.DownloadImage(navBarConfig.headerLogoImageUrl,
                                logoImage);
        }


        /// <summary>
        /// Set header action buttons
        /// </summary>
        private void SetHeaderActionButtons()
        {
            // Each side is handled on its own: a side whose function type is None is hidden,
            // otherwise the button's action is set and its icon downloaded into its Image.
            if (navBarConfig.leftFunctionType != FunctionType.None)
            {
                leftActionButton.action = navBarConfig.leftFunctionType;
                Utils.DownloadImage(navBarConfig.leftFunctionIconURL,
                                    leftActionButton.GetComponent<Image>()); 
            }
            else
            {
                leftActionButton.gameObject.SetActive(false);
            }
            
            if (navBarConfig.rightFunctionType != FunctionType.None)
            {
                rightActionButton.action = navBarConfig.rightFunctionType;
                Utils.DownloadImage(navBarConfig.rightFunctionIconURL,
                                    rightActionButton.GetComponent<Image>());
            }
            else
            {
                rightActionButton.gameObject.SetActive(false);
            }    
        }


        /// <summary>
        /// Sets Main screen active status
        /// </summary>
        public static void SetMainScreenActive()
        {
            // Activates the main and web view screens and hides notification and search. Tablets
            // show the web view next to the menu; phones hide it together with the back button
            // panel until ShowContent opens content.
            Instance.MainScreen.SetActive(true);
            Instance.WebViewScreen.SetActive(true);
            Instance.NotificationScreen.SetActive(false);
            Instance.SearchScreen.SetActive(false);

            if (Utils.IsTablet)
            {
                Instance.webView.Show();
            }
            else
            {
                // Hide the webview for phones when displaing main screen
                Instance.webView.Hide();
                Instance.BackButtonPanel.SetActive(false);
            }

        }


        public static void SetNotificationScreenActive()
        {
            Instance.MainScreen.SetActive(false);
            Instance.WebViewScreen.SetActive(false);
            Instance.NotificationScreen.SetActive(true);
            Instance.SearchScreen.SetActive(false);

            // The web view is hidden only when the reference is set.
            if (Instance.webView != null)
            {
                Instance.webView.Hide();
            }
        }


        /// <summary>
        /// Hides the main, web view and notification screens and the web view itself, then
        /// activates the search screen.
        /// </summary>
        public static void SetSearchScreenActive()
        {
            Instance.MainScreen.SetActive(false);
            Instance.WebViewScreen.SetActive(false);
            Instance.NotificationScreen.SetActive(false);
            Instance.webView.Hide();
            Instance.SearchScreen.SetActive(true);
        }


        /// <summary>
        /// Hides the four screens without hiding the web view; ShowPlay4Fun calls this before
        /// loading its own background.
        /// </summary>
        public static void DeactivateMCScreens()
        {
            Instance.MainScreen.SetActive(false);
            Instance.WebViewScreen.SetActive(false);
            Instance.NotificationScreen.SetActive(false);
            Instance.SearchScreen.SetActive(false);
        }


        /// <summary>
        /// The image shows what the handle will do next: an open drawer gets the close image and a
        /// closed drawer the open image. The handle is passed in instead of using the drawerHandle
        /// field.
        /// </summary>
        public static void UpdateDrawerHandleImage(bool isDrawerOpen, Button drawerHandle)
        {
            if (isDrawerOpen)
            {
                Utils.DownloadImage(Instance.sectionTabsConfig.drawerHandleCloseImageURL, drawerHandle.image);
            }
            else
            {
                Utils.DownloadImage(Instance.sectionTabsConfig.drawerHandleOpenImageURL, drawerHandle.image);
            }
        }


        /// <summary>
        /// Switch view to the specified section
        /// </summary>
        /// <param name="sectionNumber"></param>
        /// <param name="groupNumber"></param>
        public static void SwitchView(int sectionNumber, int groupNumber)
        {
            // Both indices must be valid for the stored sections list and that section's groups.
            Instance._SwitchView(sectionNumber, groupNumber);
        }


        /// <summary>
        /// Show selected content on web view screen
        /// </summary>
        /// <param name="html"></param>
        public static void ShowContent(string html)
        {
            Instance._ShowContent(html);
        }


        /// <summary>
        /// Open phone dialler and dial the specified number
        /// </summary>
        /// <param name="phoneNumber"></param>
        public static void CallPhone(string phoneNumber)
        {
            Application.OpenURL("tel://" + phoneNumber);
        }


        /// <summary>
        /// Show Play4Fun login
        /// </summary>
        public static void ShowPlay4Fun()
        {
            // Order matters: the screens are hidden first, then a background prefab loaded from
            // Resources is instantiated, then the login flow starts.
            ScreenController.DeactivateMCScreens();
            Instantiate(Resources.Load("Prefabs/Play4FunBackground"));
            StartupManager.RunP4FLogin();
        }


        private void _InitMcUi(MCAppConfigGoodResponse appConfig)
        {
            {
                // Tablet detection runs before IsTablet is read. Tablets keep their orientation
                // and get their three screens scaled; phones are locked to portrait, which also
                // keeps Update in its portrait branch.
                Utils.GenerateInstanceId();
                Utils.TabletCheck();
                if (Utils.IsTablet)
                {
                    Instance.ScaleScreen(Instance.MainScreen);
                    Instance.ScaleScreen(Instance.NotificationScreen);
                    Instance.ScaleScreen(Instance.SearchScreen);
                }
                else
                {
                    Screen.orientation = ScreenOrientation.Portrait;
                }

                // This collection header colour is later passed to AddGroupPanel as the group
                // button and highlight colour.
                var collectionHeaderBgColor = appConfig.uiConfig.tableViewConfig.collectionsHeaderConfig.backgroundColor;

                // The configs and sections are stored before the loop below because AddGroup
                // writes sections[n].firstGroup and the cell builders read cellConfig and
                // collectionHeaderConfig.
                sectionTabsConfig = appConfig.uiConfig.sectionTabsConfig;
                this.collectionHeaderConfig = appConfig.uiConfig.tableViewConfig.collectionsHeaderConfig;
                this.navBarConfig = appConfig.uiConfig.navBarConfig;
                this.cellConfig = appConfig.uiConfig.tableViewConfig.cellConfig;
                this.groupsConfig = appConfig.uiConfig.groupsConfig;
                this.tabletDefaultsConfig = appConfig.uiConfig.tabletDefaults;

                this.sections = appConfig.appContent.sections;

                sectionTabsPanel.GetComponent<Image>().color =
                    Utils.HexToColor(sectionTabsConfig.sectionBackgroundColor);

                sectionGridPanel.GetComponent<Image>().color =
                    Utils.HexToColor(sectionTabsConfig.sectionBackgroundColor);

                // The drawer handle starts with the close image.
                Utils.DownloadImage(sectionTabsConfig.drawerHandleCloseImageURL, drawerHandle.image);
                
                this.InitNavBar();

                // sectionNumber is the position in the sections list, so button numbers match the
                // indices SwitchView uses.
                var sectionNumber = 0;
                foreach (var section in appConfig.appContent.sections)
                {
                    this.AddSection(sectionNumber,
                                    section,
                                    sectionTabsConfig.sectionType);

                    // The section background colour becomes the groups panel colour, and the
                    // collection header background colour becomes the group button colour.
                    this.AddGroupPanel(sectionTabsConfig.sectionBackgroundColor,
                                       collectionHeaderBgColor,
                                       section,
                                       sectionNumber);

                    sectionNumber++;
                }

                // Requires at least one section with at least one group. The first group of the
                // first section is the table left visible while building, so its height and
                // background are applied here.
                var firstSection = sections[0];
                var firstGroup = firstSection.groups[0];

                this.ResetGroupHeight(firstGroup);
                this.SetGroupBackground(firstGroup);

                // Set the drawer opened position the number of sections
                sectionDrawerPanel.GetComponent<DrawerAnimation>().AdjustOpenPosition(sections.Count);

                // Tablets then open the default content.
                if (Utils.IsTablet)
                {
                    this.InitTabletUI();
                }
            }
        }


        /// <summary>
        /// Switch view based on passed section & group numbers
        /// </summary>
        /// <param name="sectionNumber"></param>
        /// <param name="groupNumber"></param>
        void _SwitchView(int sectionNumber,
                         int groupNumber)
        {
            // Hides every groups panel and table first, so only the chosen section's panel and
            // group table end up active.
            DeactivateAllViews();

            var group = sections[sectionNumber].groups[groupNumber];

            sections[sectionNumber].groupView.SetActive(true);
            group.view.SetActive(true);

            this.HighlightSection(sectionNumber);

            // Only the first group's button is re-highlighted here, through the button saved as
            // firstGroup; other group buttons are not changed by this method.
            if (groupNumber == 0)
            {
                sections[sectionNumber].firstGroup.HighlightButton();
            }

            // The drawer is closed, then the chosen group's background and height are applied, and
            // ResetGroupHeight scrolls back to the top.
            sectionDrawerPanel.GetComponent<DrawerAnimation>().CloseDrawer();
            SetGroupBackground(group);
            ResetGroupHeight(group);
        }


        /// <summary>
        /// Instance side of the static ShowContent. Both branches pass the HTML to the web view; on
        /// phones the back button panel is also shown.
        /// </summary>
        public void _ShowContent(string html)
        {
            // Show web view
            Instance.WebViewScreen.SetActive(true);

            if (Utils.IsTablet == false)
            {
                Instance.BackButtonPanel.SetActive(true);
                webView.ShowHtml(html);
            }
            else
            {
                // Initialise tablet with latest content
                webView.ShowHtml(html);
            }
        }


        /// <summary>
        /// Add group
        /// </summary>
        /// <param name="group"></param>
        /// <param name="groupNumber"></param>
        /// <param name="sectionNumber"></param>
        /// <param name="parent"></param>
        /// <param name="groupsBgColor"></param>
        /// <param name="groupsTextColor"></param>
        private void AddGroup(Group group,
                              int groupNumber,
                              int sectionNumber,
                              GameObject parent,
                              String groupsBgColor,
                              String groupsTextColor)
        {
            // Add group button
            var groupButton = GameObject.Instantiate(groupPrefab, Vector2.zero, Quaternion.identity);
            // SetParent with worldPositionStays false keeps the prefab's local layout under the
            // groups panel.
            groupButton.transform.SetParent(parent.transform, false);
            groupButton.GetComponentInChildren<Text>(true).text = group.title;
            // The highlighted text is white, while the highlight colour and the button and child
            // image colours use groupsTextColor, which AddGroupPanel fills with the collection
            // header colour.
            groupButton.textHighLightColor = "#FFFFFFFF";
            groupButton.buttonHighlightColor = groupsTextColor;
            groupButton.groupsBgColor = groupsBgColor;
            groupButton.groupsTextColor = groupsTextColor;
            groupButton.groupNumber = groupNumber;
            groupButton.sectionNumber = sectionNumber;
            groupButton.GetComponent<Image>().color = Utils.HexToColor(groupsTextColor);
            groupButton.transform.GetChild(0).GetComponent<Image>().color = Utils.HexToColor(groupsTextColor);

            // The first group of each section starts highlighted and is saved as the section's
            // firstGroup for _SwitchView; the other groups start deactivated.
            if (groupNumber == 0)
            {
                groupButton.HighlightButton();
                sections[sectionNumber].firstGroup = groupButton;
            }
            else
            {
                groupButton.DeactivateButton();
            }

            // Add table view to content panel
            var tableViewObject = GameObject.Instantiate(
                        tableView, new Vector2(366.0f, -333.0f), Quaternion.identity);

            // Each group gets its own table view object under tableViewPanel, recorded on the
            // group below.
            tableViewObject.transform.SetParent(tableViewPanel.transform, false);

            // Reset per group so heights from earlier groups do not carry over.
            this.rowHeight = 0;

            // Insert header cell
            if (!string.IsNullOrEmpty(group.headerImageURL))
            {
                // A header cell is added only when a header image URL is present, and its rect
                // height counts toward the group height.
                var headerCell = Instantiate(groupHeaderCell, Vector2.zero, Quaternion.identity);
                headerCell.transform.SetParent(tableViewObject.transform, false);
                rowHeight += (int)headerCell.GetComponent<RectTransform>().rect.height;

                Utils.DownloadImage(group.headerImageURL,
                                    headerCell.GetComponent<Image>());
            }

            // Record the associated table view
            group.view = tableViewObject;

            // Only display the first group of the first section
            if ((sectionNumber == 0) && (groupNumber == 0))
            {
                // After building, only the table for group 0 of section 0 is visible; the others
                // are shown by SwitchView.
                tableViewObject.SetActive(true);
            }
            else
            {
                tableViewObject.SetActive(false);
            }

            // Render collections
            if (group.displayType.Equals(DISPLAY_TYPE_GRID))
            {
                // Grid groups show only their first collection's entries as image tiles; table
                // groups add one block of cells per collection.
                this.AddGridCell(group, groupNumber, sectionNumber, tableViewObject);
            }
            else
            {
                foreach (var collection in group.collections)
                {
                    this.AddTableCell(collection, tableViewObject);
                }
            }

            // The table panel is sized to this group's height while building; ResetGroupHeight
            // later sets the height for the group actually shown.
            tablePanelTransform.sizeDelta = new Vector2((int) tablePanelTransform.rect.width, rowHeight);
            group.groupHeight = rowHeight;
        }


        /// <summary>
        /// Adds a grid under the group's table view with one image tile per entry of the first
        /// collection. Each tile gets the entry's HTML, phone number and type, and the grid's
        /// laid-out height is added to rowHeight. The group needs at least one collection.
        /// </summary>
        private void AddGridCell(Group group,
                                 int groupNumber,
                                 int sectionNumber,
                                 GameObject tableViewObject)
        {
            var gridViewObject = GameObject.Instantiate(
                        gridView, new Vector2(0.0f, -777.0f), Quaternion.identity);

            gridViewObject.transform.SetParent(tableViewObject.transform, false);

            // Only collections[0] is used for grids; tiles get no title text, just a downloaded
            // thumbnail.
            foreach (var entryHeader in group.collections[0].EntryHeaders)
            {
                var tableCell = Instantiate(gridImagePrefab, Vector2.zero, Quaternion.identity);
                tableCell.transform.SetParent(gridViewObject.transform, false);
                tableCell.htmlString = entryHeader.entry.content;
                tableCell.phoneNumber = entryHeader.entry.phoneNumber;
                tableCell.type = entryHeader.entry.entryType;

                Utils.DownloadImage(entryHeader.thumbnailURL, tableCell.GetComponent<Image>());
            }

            // Grid rows count towards the group height so the scroll area covers every grid item.
            var grid = gridViewObject.GetComponent<GridLayoutGroup>();
            var itemCount = group.collections[0].EntryHeaders.Count;
            if (itemCount > 0)
            {
                // With FixedColumnCount the constraint count is used directly. Otherwise, for
                // example, a grid 480 wide with horizontal padding 20, spacing 10 and 140-wide
                // cells gives (480 - 20 + 10) / (140 + 10) = 3.13, floored to 3 columns, never
                // below 1.
                var columns = grid.constraint == GridLayoutGroup.Constraint.FixedColumnCount
                    ? grid.constraintCount
                    : Mathf.Max(1, Mathf.FloorToInt((gridViewObject.GetComponent<RectTransform>().rect.width - grid.padding.horizontal + grid.spacing.x) / (grid.cellSize.x + grid.spacing.x)));
                // Rows use ceiling division: 7 items in 3 columns give (7 + 3 - 1) / 3 = 3 rows; a
                // FixedRowCount constraint takes its count as given.
                var rows = grid.constraint == GridLayoutGroup.Constraint.FixedRowCount
                    ? grid.constraintCount
                    : (itemCount + columns - 1) / columns;
                // With vertical padding 20, 140-high cells and spacing 10, 3 rows add 20 + 3*140 +
                // 2*10 = 460 to rowHeight. An empty entry list adds nothing.
                rowHeight += grid.padding.vertical + (int)(rows * grid.cellSize.y + (rows - 1) * grid.spacing.y);
            }
        }


        /// <summary>
        /// Add table cell
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="tableViewObject"></param>
        private void AddTableCell(Collection collection,
                                  GameObject tableViewObject)
        {
            // Each collection becomes one header cell that holds the first entry plus one normal
            // cell per remaining entry; the collection needs at least one entry, since First()
            // throws on an empty list.
            var entries = collection.EntryHeaders;

            var tableViewRect = tableViewObject.GetComponent<RectTransform>();

            var firstEntry = entries.First();

            // Each row adds the table view's own rect height to rowHeight, so a collection of 4
            // entries adds 4 times that height.
            rowHeight += (int) tableViewRect.rect.height;
            // Instantiating with the parent and false places the cell under the table view with
            // its local layout kept.
            var headerCell = Instantiate(collectionHeaderCell, tableViewRect, false);
            headerCell.GetComponent<Image>().color = Utils.HexToColor(this.cellConfig.backgroundColor);

            var headerTitle = headerCell.transform.Find("CollectionTitleText").GetComponent<Text>();
            headerTitle.text = collection.title;
            headerTitle.color = Utils.HexToColor(this.collectionHeaderConfig.textColor);
            headerTitle.fontSize = this.collectionHeaderConfig.fontSize;

            var headerBg = headerCell.transform.Find("CollectionHeaderBg").gameObject.GetComponent<Image>();
            headerBg.color = Utils.HexToColor(this.collectionHeaderConfig.backgroundColor);

            // The header cell also shows the first entry's title, images and entry data.
            UpdateCellObject(headerCell, firstEntry);

            // GetRange(1, Count - 1) skips the first entry; a one-entry collection gives an empty
            // range and no normal cells.
            foreach (var entryHeader in entries.GetRange(1, entries.Count - 1))
            {
                rowHeight += (int) tableViewRect.rect.height;
                var cell = Instantiate(normalCell, tableViewRect, false);
                cell.GetComponent<Image>().color = Utils.HexToColor(this.cellConfig.backgroundColor);
                UpdateCellObject(cell, entryHeader);
            }

            // At this point the table view's last child is the cell for this collection's last
            // entry, and its separator is hidden; the cell prefabs need a child named
            // CellSeparator.
            var lastChild = tableViewRect.GetChild(tableViewRect.childCount - 1);
            var seperator = lastChild.Find("CellSeparator");
            seperator.gameObject.SetActive(false);
        }


        /// <summary>
        /// Finds children by fixed names (Thumbnail, AccessoryImage, TitleText, SummaryText,
        /// CellSeparator), so both cell prefabs need them. Styles the cell from cellConfig,
        /// downloads both images and copies the entry's content, type and phone number onto the
        /// cell.
        /// </summary>
        private void UpdateCellObject(TableCell cellObject,
                                      EntryHeader entryHeader)
        {
            var thumbnailImage = cellObject.transform.Find("Thumbnail").GetComponent<Image>();
            var accessoryImage = cellObject.transform.Find("AccessoryImage").GetComponent<Image>();
            var titleText = cellObject.transform.Find("TitleText").GetComponent<Text>();
            var summaryText = cellObject.transform.Find("SummaryText").GetComponent<Text>();
            var seperator = cellObject.transform.Find("CellSeparator").GetComponent<Image>();

            titleText.color = Utils.HexToColor(this.cellConfig.primaryTextColor);
            summaryText.color = Utils.HexToColor(this.cellConfig.secondaryTextColor);
            titleText.fontSize = this.cellConfig.primaryTextFontSize;
            summaryText.fontSize = this.cellConfig.secondaryTextFontSize;
            seperator.color = Utils.HexToColor(Instance.cellConfig.cellSeparatorColor);

            Utils.DownloadImage(entryHeader.thumbnailURL, thumbnailImage);
            Utils.DownloadImage(entryHeader.accessoryImageURL, accessoryImage);

            titleText.text = entryHeader.title;
            summaryText.text = entryHeader.subtitle;

            cellObject.htmlString = entryHeader.entry.content;
            cellObject.type = entryHeader.entry.entryType;
            cellObject.phoneNumber = entryHeader.entry.phoneNumber;
        }


        /// <summary>
        /// Add group panel for a section
        /// </summary>
        /// <param name="groupsBgColor"></param>
        /// <param name="groupsTextColor"></param>
        /// <param name="section"></param>
        /// <param name="sectionNumber"></param>
        private void AddGroupPanel(String groupsBgColor,
                                   String groupsTextColor,
                                   Section section,
                                   int sectionNumber)
        {
            // Add groups panel to content panel
            var groupsPanelObject = GameObject.Instantiate(
                        groupsPrefab, Vector2.zero, Quaternion.identity);

            // One groups panel is created per section under groupsPanel, and its Image gets the
            // section background colour.
            groupsPanelObject.transform.SetParent(groupsPanel.transform, false);
            groupsPanelObject.GetComponent<Image>().color = Utils.HexToColor(groupsBgColor);
            
            // Saved on the section so _SwitchView and DeactivateAllViews can toggle it.
            section.groupView = groupsPanelObject;

            // Only the first section's groups panel stays active after building.
            if (sectionNumber != 0)
            {
                groupsPanelObject.SetActive(false);
            }

            // Add groups and their tables
            var groupNumber = 0;
            // groupNumber is the position within section.groups, the same index SwitchView takes.
            foreach (var group in section.groups)
            {
                this.AddGroup(group,
                              groupNumber,
                              sectionNumber,
                              groupsPanelObject,
                              groupsBgColor,
                              groupsTextColor);

                groupNumber++;
            }

            // Scroll to the top
            contentPanel.GetComponent<ScrollRect>().verticalNormalizedPosition = 1.0f;
        }


        /// <summary>
        /// Add section for top tabs
        /// </summary>
        /// <param name="sectionNumber"></param>
        /// <param name="section"></param>
        /// <param name="sectionType"></param>
        private void AddSection(int sectionNumber,
                                Section section,
                                String sectionType)
        {
            // sectionType must be DRAWER or TABS; any other value leaves sectionButton null, and
            // the SectionIcon lookup below then throws.
            SectionButton sectionButton = null;
            switch (sectionType)
            {
                // Drawer buttons go into the grid panel and get no title. The panel toggles repeat
                // for each section and end in the same state.
                case SECTION_TYPE_DRAWER:
                    sectionButton = Instantiate(sectionForDrawerPrefab, Vector2.zero, Quaternion.identity);
                    sectionTabsPanel.SetActive(false);
                    sectionDrawerPanel.SetActive(true);
                    sectionButton.transform.SetParent(sectionGridPanel.transform, false);
                    break;
                // Tab buttons go into the tabs panel, which needs a child named SectionTitle for
                // the section title.
                case SECTION_TYPE_TABS:
                    sectionButton = Instantiate(sectionPrefab, Vector2.zero, Quaternion.identity);
                    sectionTabsPanel.SetActive(true);
                    sectionDrawerPanel.SetActive(false);
                    sectionButton.transform.SetParent(sectionTabsPanel.transform, false);

                    var sectionTitle = sectionButton.transform.Find("SectionTitle").gameObject;

                    // Set title
                    sectionTitle.GetComponent<Text>().text = section.title;
                    break;
                default:
                    break;
            }

            // Both prefabs need a child named SectionIcon; it is saved on the section for
            // HighlightSection.
            var sectionIcon = sectionButton.transform.Find("SectionIcon").gameObject;

            // Get the initial highlighted state
            sectionButton.sectionNumber = sectionNumber;
            section.sectionIcon = sectionIcon;

            // Is this an image that should be shown all the time?
            if (String.IsNullOrEmpty(section.inactiveImageURL))
            {
                // Icon choice: with no inactive image the active image is used for good; otherwise
                // section 0 starts active and the rest start inactive.
                Utils.DownloadImage(section.activeImageURL, sectionIcon.GetComponent<Image>());
            }
            else if (sectionNumber == 0)
            {
                Utils.DownloadImage(section.activeImageURL, sectionIcon.GetComponent<Image>());
            }
            else
            {
                Utils.DownloadImage(section.inactiveImageURL, sectionIcon.GetComponent<Image>());
            }
        }


        /// <summary>
        /// Uses the larger of the group's built height and the content panel's height, so a
        /// 300-high group in an 800-high panel gets 800 and the table is never shorter than the
        /// panel.
        /// </summary>
        private void ResetGroupHeight(Group group)
        {
            var tableHeight = group.groupHeight;

            var contentHeight = (int)contentPanel.GetComponent<RectTransform>().rect.height;
            if (contentHeight > tableHeight)
            {
                tableHeight = contentHeight;
            }
            tablePanelTransform.sizeDelta = new Vector2((int) Instance.tablePanelTransform.rect.width, tableHeight);

            // Scroll to the top
            contentPanel.GetComponent<ScrollRect>().verticalNormalizedPosition = 1.0f;
        }


        /// <summary>
        /// Set the background image or color
        /// </summary>
        /// <param name="group"></param>
        private void SetGroupBackground(Group group)
        {
            // A group set to Default falls back to the shared groupsConfig background. None, or
            // Default still set after the fallback, is only logged as an error and leaves
            // MainPanel unchanged.
            var backgroundConfig = group.groupsBackgroundConfig;

            if (backgroundConfig.backgroundType == GroupPanelBackgroundType.Default)
            {
                backgroundConfig = groupsConfig.groupsBackgroundConfig;
            }

            switch (backgroundConfig.backgroundType)
            {
                case GroupPanelBackgroundType.None:
                case GroupPanelBackgroundType.Default:
                {
                    Debug.LogError("Background config is invalid: " + backgroundConfig.backgroundType, this);
                }
                    break;
                case GroupPanelBackgroundType.Image:
                {
                    // Both image and colour go to MainPanel's Image, so there is one background
                    // for all groups and it is replaced on each switch.
                    Utils.DownloadImage(backgroundConfig.backgroundImage, Instance.MainPanel.GetComponent<Image>());
                }
                    break;
                case GroupPanelBackgroundType.Color:
                {
                    Utils.ChangeColor(Instance.MainPanel.GetComponent<Image>(), backgroundConfig.bgColor);
                }
                    break;
            }
        }


        /// <summary>
        /// Highlight selected button
        /// </summary>
        /// <param name="sectionNumber"></param>
        private void HighlightSection(int sectionNumber)
        {
            // Two passes: each section with an inactive image is reset to it, then the chosen
            // section gets its active image. Sections without an inactive image keep the active
            // image from AddSection. Each switch requests these images again through
            // DownloadImage.
            GameObject sectionIcon = null;
            foreach (var section in sections)
            {
                sectionIcon = section.sectionIcon;
                // Revert all to their inactive states (if applicable)
                if (!String.IsNullOrEmpty(section.inactiveImageURL))
                {
                    Utils.DownloadImage(section.inactiveImageURL, sectionIcon.GetComponent<Image>());
                }
            }

            sectionIcon = sections[sectionNumber].sectionIcon;

            // Highlight the selected section
            Utils.DownloadImage(sections[sectionNumber].activeImageURL, sectionIcon.GetComponent<Image>());
        }


        /// <summary>
        /// Deactivate all views
        /// </summary>
        public void DeactivateAllViews()
        {
            // Every section and group needs the view set during building; _SwitchView calls this
            // before showing one group.
            foreach (var section in sections)
            {
                section.groupView.SetActive(false);

                foreach (var group in section.groups)
                {
                    group.view.SetActive(false);
                }
            }
        }
    }
}
