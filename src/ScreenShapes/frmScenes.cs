/*
 * Hosts the scenes window: three tabbed list views for normal, favourite and retrieved scenes,
 * each filled by LoadScenes from its own root folder, where every scene lives in a subfolder named
 * by its unique identifier that holds the scene file and a PICTURES folder. The button and
 * context-menu handlers act on the list the selected tab shows, found through GetSelectedListView
 * or an explicit mode argument. They change scenes by copying, moving or deleting those folders
 * and then reloading the affected lists. Activation and editing go through the main form's
 * CurrentScene and ShowShapes, so FrmMainForm must be set first, and InitializeForm must run after
 * construction to attach the sorters and fill the lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Resources;
using System.IO;
using System.Text;
using System.Xml;
using GarmeDor.PrimaryProjects;
using WRAPPERS=ApplicationWrapper;
using DEFS=ApplicationGeneral.AppDefs;
using CC=ApplicationGeneral.AppCurrentContext;
namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// The error, toolTip1 and imgListGeneral2020 members used throughout are not declared in this
    /// class and come from the AppGeneralForm base.
    /// </summary>
    public class frmScenes : AppGeneralForm
    {
        #region variables and properties

        /// <summary>
        /// Container that owns the context menu and the img09 image list created with it, so
        /// disposing it in Dispose releases them too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Each of the three tab pages repeats one layout: a top panel of action buttons, a thin
        /// strip panel with toggle buttons at its left and right edges, and a detail list view
        /// filling the rest. pnlTop and pnlTopBelow repeat this for the whole form above the tabs.
        /// </summary>
        System.Windows.Forms.Panel pnlMain;
        System.Windows.Forms.Panel pnlTop;
        System.Windows.Forms.TabControl tabScenes;
        System.Windows.Forms.TabPage tabPage1;
        System.Windows.Forms.TabPage tabPage2;
        System.Windows.Forms.Panel pnlScenes;
        System.Windows.Forms.Panel pnlFavouriteScenes;
        System.Windows.Forms.ListView lstViewScenes;
        System.Windows.Forms.ListView lstFavouriteScenes;
        System.Windows.Forms.ColumnHeader colImage;
        System.Windows.Forms.ColumnHeader colSceneName;
        System.Windows.Forms.ColumnHeader colFavouriteImage;
        System.Windows.Forms.ColumnHeader colFavouriteSceneName;
        System.Windows.Forms.Button btnActivateScene;
        System.Windows.Forms.Button btnModifySceneProperties;
        System.Windows.Forms.Button btnRemoveScenes;
        System.Windows.Forms.Button btnRefreshScenes;
        System.Windows.Forms.Panel pnlMiddle;
        System.Windows.Forms.Panel pnlScenesTop;
        System.Windows.Forms.Panel pnlFavouriteScenesTop;
        System.Windows.Forms.Panel pnlFavouriteSCenesMiddle;
        System.Windows.Forms.Button btnAddToFavourites;
        System.Windows.Forms.Button btnAddToScenes;
        System.Windows.Forms.ColumnHeader colShapeCount;
        System.Windows.Forms.ColumnHeader colFileName;
        System.Windows.Forms.ColumnHeader colUniqueIdentifier;
        System.Windows.Forms.ColumnHeader colFullPath;
        System.Windows.Forms.ColumnHeader colShapesCount2;
        System.Windows.Forms.ColumnHeader colSceneFileName2;
        System.Windows.Forms.ColumnHeader colUniqueIdentifier2;
        System.Windows.Forms.ColumnHeader colFullPath2;
        System.Windows.Forms.Label lblTrial1;
        System.Windows.Forms.Button btnDeactivateCurrentScene;
        System.Windows.Forms.Button btnDuplicateScene;
        System.Windows.Forms.Button btnDuplicateFavouriteScenes;
        System.Windows.Forms.TabPage tabPage3;
        System.Windows.Forms.Panel pnlRetrievedScenes;
        System.Windows.Forms.Panel pnlRetrievedScenesMiddle;
        System.Windows.Forms.ListView lstRetrievedScenes;
        System.Windows.Forms.ColumnHeader colRetrievedImage;
        System.Windows.Forms.ColumnHeader colRetrievedSceneName;
        System.Windows.Forms.ColumnHeader colRetrievedShapesCount;
        System.Windows.Forms.ColumnHeader colRetrievedFileName;
        System.Windows.Forms.ColumnHeader colRetrievedUniqueIdentifier;
        System.Windows.Forms.ColumnHeader colRetrievedFullPath;
        System.Windows.Forms.Panel pnlRetrievedScenesTop;
        System.Windows.Forms.Button btnRetrievedToFavourites;
        System.Windows.Forms.Button btnRetrievedToScenes;
        System.Windows.Forms.Button btnDuplicateRetrievedScenes;
        /// <summary>
        /// One context menu shared by all three list views; its handlers decide what to act on from
        /// the selected tab, not from which list opened the menu.
        /// </summary>
        System.Windows.Forms.ContextMenuStrip ctxScenes;
        System.Windows.Forms.ToolStripMenuItem markForPublishingToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem markSelectedForPublishingToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem markAllForPublishingToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem clearForPublishingToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem clearSelectedForPublishingToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem clearAllForPublishingToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem openContainingFolderToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem openActualFileToolStripMenuItem1;
        System.Windows.Forms.ToolStripMenuItem openActualShapeFileUsingDefaultProgramToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem openActualShapeFileUsingNotepadToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem openActualShapeFileUsingWordpadToolStripMenuItem;
        System.Windows.Forms.Panel pnlTopBelow;
        System.Windows.Forms.Button btnPanelTop1;
        System.Windows.Forms.Button btnPanelTop;
        System.Windows.Forms.ImageList img09;
        System.Windows.Forms.Panel pnlScenesTopBelow;
        System.Windows.Forms.Button btnScenesTop1;
        System.Windows.Forms.Button btnScenesTop;
        System.Windows.Forms.Panel pnlFavouriteScenesTopBelow;
        System.Windows.Forms.Button btnFavouriteScenesTop1;
        System.Windows.Forms.Button btnFavouriteScenesTop;
        System.Windows.Forms.Panel pnlRetrievedScenesTopBelow;
        System.Windows.Forms.Button btnRetrievedScenesTop1;
        System.Windows.Forms.Button btnRetrievedScenesTop;
        System.Windows.Forms.ToolStripMenuItem activateSceneToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem scenePropertiesToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem closeActiveSceneToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem removeScenesToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem refreshScenesToolStripMenuItem;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        System.Windows.Forms.ToolStripMenuItem duplicateScenesToolStripMenuItem;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        System.Windows.Forms.ToolStripMenuItem moveToScenesToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem moveToFavouritesToolStripMenuItem;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// One sorter per list view, so each tab keeps its own sort column and order; they are
        /// attached to the lists in InitializeForm, not in the constructor.
        /// </summary>
        AppScenesListViewColumnSorter lvwSceneColumnSorter;
        AppScenesListViewColumnSorter lvwSceneColumnSorterFavourite;
        AppScenesListViewColumnSorter lvwSceneColumnSorterRetrieved;
        /// <summary>
        /// Main form that owns the active scene; the activate, properties, remove and move handlers
        /// read it without a null check, so it must be set before any of them runs.
        /// </summary>
        frmMain _frmMainForm;
        /// <summary>
        /// Helper that reads scenes into list rows, builds scene XML and collects rows marked for
        /// publishing; created once in the constructor and shared by every method here.
        /// </summary>
        AppGuiFunction gui;
        /// <summary>
        /// Shape window used only by the close-active-scene handler, which checks it for null; the
        /// activate handler reaches shapes through FrmMainForm.ShowShapes instead.
        /// </summary>
        frmShowShapes _showShapes;
        
        #endregion
        
        /// <summary>
        /// instantaneous dispose.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // Only an explicit dispose releases the components container; the base class is called
            // in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the whole control tree and wires every click, column-click and Load event to the
        /// handlers below, with layout suspended until all panels are filled. Panels docked Top are
        /// added after the Fill panel in each container, so they are docked first and the Fill
        /// panel takes the space left below them.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScenes));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabScenes = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlScenes = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.lstViewScenes = new System.Windows.Forms.ListView();
            this.colImage = new System.Windows.Forms.ColumnHeader();
            this.colSceneName = new System.Windows.Forms.ColumnHeader();
            this.colShapeCount = new System.Windows.Forms.ColumnHeader();
            this.colFileName = new System.Windows.Forms.ColumnHeader();
            this.colUniqueIdentifier = new System.Windows.Forms.ColumnHeader();
            this.colFullPath = new System.Windows.Forms.ColumnHeader();
            this.ctxScenes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.activateSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scenePropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateScenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshScenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.moveToScenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToFavouritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.markForPublishingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markSelectedForPublishingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markAllForPublishingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearForPublishingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSelectedForPublishingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllForPublishingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openContainingFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openActualFileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openActualShapeFileUsingDefaultProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openActualShapeFileUsingNotepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openActualShapeFileUsingWordpadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeActiveSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.removeScenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlScenesTopBelow = new System.Windows.Forms.Panel();
            this.btnScenesTop1 = new System.Windows.Forms.Button();
            this.img09 = new System.Windows.Forms.ImageList(this.components);
            this.btnScenesTop = new System.Windows.Forms.Button();
            this.pnlScenesTop = new System.Windows.Forms.Panel();
            this.btnDuplicateScene = new System.Windows.Forms.Button();
            this.btnAddToFavourites = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlFavouriteScenes = new System.Windows.Forms.Panel();
            this.pnlFavouriteSCenesMiddle = new System.Windows.Forms.Panel();
            this.lstFavouriteScenes = new System.Windows.Forms.ListView();
            this.colFavouriteImage = new System.Windows.Forms.ColumnHeader();
            this.colFavouriteSceneName = new System.Windows.Forms.ColumnHeader();
            this.colShapesCount2 = new System.Windows.Forms.ColumnHeader();
            this.colSceneFileName2 = new System.Windows.Forms.ColumnHeader();
            this.colUniqueIdentifier2 = new System.Windows.Forms.ColumnHeader();
            this.colFullPath2 = new System.Windows.Forms.ColumnHeader();
            this.pnlFavouriteScenesTopBelow = new System.Windows.Forms.Panel();
            this.btnFavouriteScenesTop1 = new System.Windows.Forms.Button();
            this.btnFavouriteScenesTop = new System.Windows.Forms.Button();
            this.pnlFavouriteScenesTop = new System.Windows.Forms.Panel();
            this.btnDuplicateFavouriteScenes = new System.Windows.Forms.Button();
            this.btnAddToScenes = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pnlRetrievedScenes = new System.Windows.Forms.Panel();
            this.pnlRetrievedScenesMiddle = new System.Windows.Forms.Panel();
            this.lstRetrievedScenes = new System.Windows.Forms.ListView();
            this.colRetrievedImage = new System.Windows.Forms.ColumnHeader();
            this.colRetrievedSceneName = new System.Windows.Forms.ColumnHeader();
            this.colRetrievedShapesCount = new System.Windows.Forms.ColumnHeader();
            this.colRetrievedFileName = new System.Windows.Forms.ColumnHeader();
            this.colRetrievedUniqueIdentifier = new System.Windows.Forms.ColumnHeader();
            this.colRetrievedFullPath = new System.Windows.Forms.ColumnHeader();
            this.pnlRetrievedScenesTopBelow = new System.Windows.Forms.Panel();
            this.btnRetrievedScenesTop1 = new System.Windows.Forms.Button();
            this.btnRetrievedScenesTop = new System.Windows.Forms.Button();
            this.pnlRetrievedScenesTop = new System.Windows.Forms.Panel();
            this.btnDuplicateRetrievedScenes = new System.Windows.Forms.Button();
            this.btnRetrievedToScenes = new System.Windows.Forms.Button();
            this.btnRetrievedToFavourites = new System.Windows.Forms.Button();
            this.pnlTopBelow = new System.Windows.Forms.Panel();
            this.btnPanelTop1 = new System.Windows.Forms.Button();
            this.btnPanelTop = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnDeactivateCurrentScene = new System.Windows.Forms.Button();
            this.lblTrial1 = new System.Windows.Forms.Label();
            this.btnRemoveScenes = new System.Windows.Forms.Button();
            this.btnRefreshScenes = new System.Windows.Forms.Button();
            this.btnModifySceneProperties = new System.Windows.Forms.Button();
            this.btnActivateScene = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.tabScenes.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlScenes.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.ctxScenes.SuspendLayout();
            this.pnlScenesTopBelow.SuspendLayout();
            this.pnlScenesTop.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlFavouriteScenes.SuspendLayout();
            this.pnlFavouriteSCenesMiddle.SuspendLayout();
            this.pnlFavouriteScenesTopBelow.SuspendLayout();
            this.pnlFavouriteScenesTop.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnlRetrievedScenes.SuspendLayout();
            this.pnlRetrievedScenesMiddle.SuspendLayout();
            this.pnlRetrievedScenesTopBelow.SuspendLayout();
            this.pnlRetrievedScenesTop.SuspendLayout();
            this.pnlTopBelow.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "reset.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "exit2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "okAdvanced.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "search2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "clearSearch2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "copy2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "paste2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "cut2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "copyToClipboard.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "save2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "save22020.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "browse.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "user2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(15, "refresh.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "remove.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "add.gif");
            this.imgListGeneral2020.Images.SetKeyName(18, "properties2020.png");
            this.imgListGeneral2020.Images.SetKeyName(19, "scene2020.png");
            this.imgListGeneral2020.Images.SetKeyName(20, "favouriteScene2020.png");
            this.imgListGeneral2020.Images.SetKeyName(21, "asc2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(22, "desc2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(23, "202032bppaargb.png");
            this.imgListGeneral2020.Images.SetKeyName(24, "restorePalette.gif");
            this.imgListGeneral2020.Images.SetKeyName(25, "colorChipDuplicate2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(26, "onlineScene2020.jpg");
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMain.Controls.Add(this.tabScenes);
            this.pnlMain.Controls.Add(this.pnlTopBelow);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1444, 878);
            this.pnlMain.TabIndex = 0;
            // 
            // tabScenes
            // 
            this.tabScenes.Controls.Add(this.tabPage1);
            this.tabScenes.Controls.Add(this.tabPage2);
            this.tabScenes.Controls.Add(this.tabPage3);
            this.tabScenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabScenes.ImageList = this.imgListGeneral2020;
            this.tabScenes.Location = new System.Drawing.Point(0, 63);
            this.tabScenes.Name = "tabScenes";
            this.tabScenes.SelectedIndex = 0;
            this.tabScenes.Size = new System.Drawing.Size(1444, 815);
            this.tabScenes.TabIndex = 1000;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlScenes);
            this.tabPage1.ImageIndex = 19;
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1436, 784);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Scenes";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlScenes
            // 
            this.pnlScenes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlScenes.Controls.Add(this.pnlMiddle);
            this.pnlScenes.Controls.Add(this.pnlScenesTopBelow);
            this.pnlScenes.Controls.Add(this.pnlScenesTop);
            this.pnlScenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScenes.Location = new System.Drawing.Point(3, 3);
            this.pnlScenes.Name = "pnlScenes";
            this.pnlScenes.Size = new System.Drawing.Size(1430, 778);
            this.pnlScenes.TabIndex = 1100;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.lstViewScenes);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 60);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(1430, 718);
            this.pnlMiddle.TabIndex = 1400;
            // 
            // lstViewScenes
            // 
            this.lstViewScenes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.lstViewScenes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImage,
            this.colSceneName,
            this.colShapeCount,
            this.colFileName,
            this.colUniqueIdentifier,
            this.colFullPath});
            this.lstViewScenes.ContextMenuStrip = this.ctxScenes;
            this.lstViewScenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstViewScenes.FullRowSelect = true;
            this.lstViewScenes.GridLines = true;
            this.lstViewScenes.HideSelection = false;
            this.lstViewScenes.Location = new System.Drawing.Point(0, 0);
            this.lstViewScenes.Name = "lstViewScenes";
            this.lstViewScenes.Size = new System.Drawing.Size(1430, 718);
            this.lstViewScenes.SmallImageList = this.imgListGeneral2020;
            this.lstViewScenes.TabIndex = 1500;
            this.toolTip1.SetToolTip(this.lstViewScenes, "List with the defined scenes.");
            this.lstViewScenes.UseCompatibleStateImageBehavior = false;
            this.lstViewScenes.View = System.Windows.Forms.View.Details;
            this.lstViewScenes.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstViewScenes_ColumnClick);
            // 
            // colImage
            // 
            this.colImage.Text = "";
            this.colImage.Width = 32;
            // 
            // colSceneName
            // 
            this.colSceneName.Text = "Scene Name";
            this.colSceneName.Width = 179;
            // 
            // colShapeCount
            // 
            this.colShapeCount.Text = "Shape Count";
            this.colShapeCount.Width = 87;
            // 
            // colFileName
            // 
            this.colFileName.Text = "File Name";
            this.colFileName.Width = 176;
            // 
            // colUniqueIdentifier
            // 
            this.colUniqueIdentifier.Text = "Unique Identifier";
            this.colUniqueIdentifier.Width = 233;
            // 
            // colFullPath
            // 
            this.colFullPath.Text = "Full Path";
            this.colFullPath.Width = 299;
            // 
            // ctxScenes
            // 
            this.ctxScenes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activateSceneToolStripMenuItem,
            this.scenePropertiesToolStripMenuItem,
            this.duplicateScenesToolStripMenuItem,
            this.refreshScenesToolStripMenuItem,
            this.toolStripSeparator4,
            this.moveToScenesToolStripMenuItem,
            this.moveToFavouritesToolStripMenuItem,
            this.toolStripSeparator5,
            this.markForPublishingToolStripMenuItem,
            this.clearForPublishingToolStripMenuItem,
            this.openContainingFolderToolStripMenuItem,
            this.openActualFileToolStripMenuItem1,
            this.toolStripSeparator2,
            this.closeActiveSceneToolStripMenuItem,
            this.toolStripSeparator3,
            this.removeScenesToolStripMenuItem});
            this.ctxScenes.Name = "ctxScenes";
            this.ctxScenes.Size = new System.Drawing.Size(199, 292);
            // 
            // activateSceneToolStripMenuItem
            // 
            this.activateSceneToolStripMenuItem.Name = "activateSceneToolStripMenuItem";
            this.activateSceneToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.activateSceneToolStripMenuItem.Text = "Activate Scene";
            this.activateSceneToolStripMenuItem.Click += new System.EventHandler(this.activateSceneToolStripMenuItem_Click);
            // 
            // scenePropertiesToolStripMenuItem
            // 
            this.scenePropertiesToolStripMenuItem.Name = "scenePropertiesToolStripMenuItem";
            this.scenePropertiesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.scenePropertiesToolStripMenuItem.Text = "Scene Properties";
            this.scenePropertiesToolStripMenuItem.Click += new System.EventHandler(this.scenePropertiesToolStripMenuItem_Click);
            // 
            // duplicateScenesToolStripMenuItem
            // 
            this.duplicateScenesToolStripMenuItem.Name = "duplicateScenesToolStripMenuItem";
            this.duplicateScenesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.duplicateScenesToolStripMenuItem.Text = "Duplicate Scenes";
            this.duplicateScenesToolStripMenuItem.Click += new System.EventHandler(this.duplicateScenesToolStripMenuItem_Click);
            // 
            // refreshScenesToolStripMenuItem
            // 
            this.refreshScenesToolStripMenuItem.Name = "refreshScenesToolStripMenuItem";
            this.refreshScenesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.refreshScenesToolStripMenuItem.Text = "Refresh Scenes";
            this.refreshScenesToolStripMenuItem.Click += new System.EventHandler(this.refreshScenesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(195, 6);
            // 
            // moveToScenesToolStripMenuItem
            // 
            this.moveToScenesToolStripMenuItem.Name = "moveToScenesToolStripMenuItem";
            this.moveToScenesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.moveToScenesToolStripMenuItem.Text = "Move To \'Scenes\'";
            this.moveToScenesToolStripMenuItem.Click += new System.EventHandler(this.moveToScenesToolStripMenuItem_Click);
            // 
            // moveToFavouritesToolStripMenuItem
            // 
            this.moveToFavouritesToolStripMenuItem.Name = "moveToFavouritesToolStripMenuItem";
            this.moveToFavouritesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.moveToFavouritesToolStripMenuItem.Text = "Move to \'Favourites\'";
            this.moveToFavouritesToolStripMenuItem.Click += new System.EventHandler(this.moveToFavouritesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(195, 6);
            // 
            // markForPublishingToolStripMenuItem
            // 
            this.markForPublishingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.markSelectedForPublishingToolStripMenuItem,
            this.markAllForPublishingToolStripMenuItem});
            this.markForPublishingToolStripMenuItem.Name = "markForPublishingToolStripMenuItem";
            this.markForPublishingToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.markForPublishingToolStripMenuItem.Text = "Mark For Publishing";
            // 
            // markSelectedForPublishingToolStripMenuItem
            // 
            this.markSelectedForPublishingToolStripMenuItem.Name = "markSelectedForPublishingToolStripMenuItem";
            this.markSelectedForPublishingToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.markSelectedForPublishingToolStripMenuItem.Text = "Mark Selected For Publishing";
            this.markSelectedForPublishingToolStripMenuItem.Click += new System.EventHandler(this.markSelectedForPublishingToolStripMenuItem_Click);
            // 
            // markAllForPublishingToolStripMenuItem
            // 
            this.markAllForPublishingToolStripMenuItem.Name = "markAllForPublishingToolStripMenuItem";
            this.markAllForPublishingToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.markAllForPublishingToolStripMenuItem.Text = "Mark All For Publishing";
            this.markAllForPublishingToolStripMenuItem.Click += new System.EventHandler(this.markAllForPublishingToolStripMenuItem_Click);
            // 
            // clearForPublishingToolStripMenuItem
            // 
            this.clearForPublishingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearSelectedForPublishingToolStripMenuItem,
            this.clearAllForPublishingToolStripMenuItem});
            this.clearForPublishingToolStripMenuItem.Name = "clearForPublishingToolStripMenuItem";
            this.clearForPublishingToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.clearForPublishingToolStripMenuItem.Text = "Clear For Publishing";
            // 
            // clearSelectedForPublishingToolStripMenuItem
            // 
            this.clearSelectedForPublishingToolStripMenuItem.Name = "clearSelectedForPublishingToolStripMenuItem";
            this.clearSelectedForPublishingToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.clearSelectedForPublishingToolStripMenuItem.Text = "Clear Selected For Publishing";
            this.clearSelectedForPublishingToolStripMenuItem.Click += new System.EventHandler(this.clearSelectedForPublishingToolStripMenuItem_Click);
            // 
            // clearAllForPublishingToolStripMenuItem
            // 
            this.clearAllForPublishingToolStripMenuItem.Name = "clearAllForPublishingToolStripMenuItem";
            this.clearAllForPublishingToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.clearAllForPublishingToolStripMenuItem.Text = "Clear All For Publishing";
            this.clearAllForPublishingToolStripMenuItem.Click += new System.EventHandler(this.clearAllForPublishingToolStripMenuItem_Click);
            // 
            // openContainingFolderToolStripMenuItem
            // 
            this.openContainingFolderToolStripMenuItem.Name = "openContainingFolderToolStripMenuItem";
            this.openContainingFolderToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.openContainingFolderToolStripMenuItem.Text = "Open Containing Folder";
            this.openContainingFolderToolStripMenuItem.Click += new System.EventHandler(this.openContainingFolderToolStripMenuItem_Click);
            // 
            // openActualFileToolStripMenuItem1
            // 
            this.openActualFileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openActualShapeFileUsingDefaultProgramToolStripMenuItem,
            this.openActualShapeFileUsingNotepadToolStripMenuItem,
            this.openActualShapeFileUsingWordpadToolStripMenuItem});
            this.openActualFileToolStripMenuItem1.Name = "openActualFileToolStripMenuItem1";
            this.openActualFileToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.openActualFileToolStripMenuItem1.Text = "Open Actual File";
            // 
            // openActualShapeFileUsingDefaultProgramToolStripMenuItem
            // 
            this.openActualShapeFileUsingDefaultProgramToolStripMenuItem.Name = "openActualShapeFileUsingDefaultProgramToolStripMenuItem";
            this.openActualShapeFileUsingDefaultProgramToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.openActualShapeFileUsingDefaultProgramToolStripMenuItem.Text = "Using Default Program";
            this.openActualShapeFileUsingDefaultProgramToolStripMenuItem.Click += new System.EventHandler(this.openActualShapeFileUsingDefaultProgramToolStripMenuItem_Click);
            // 
            // openActualShapeFileUsingNotepadToolStripMenuItem
            // 
            this.openActualShapeFileUsingNotepadToolStripMenuItem.Name = "openActualShapeFileUsingNotepadToolStripMenuItem";
            this.openActualShapeFileUsingNotepadToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.openActualShapeFileUsingNotepadToolStripMenuItem.Text = "Using Notepad";
            this.openActualShapeFileUsingNotepadToolStripMenuItem.Click += new System.EventHandler(this.openActualShapeFileUsingNotepadToolStripMenuItem_Click);
            // 
            // openActualShapeFileUsingWordpadToolStripMenuItem
            // 
            this.openActualShapeFileUsingWordpadToolStripMenuItem.Name = "openActualShapeFileUsingWordpadToolStripMenuItem";
            this.openActualShapeFileUsingWordpadToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.openActualShapeFileUsingWordpadToolStripMenuItem.Text = "Using Wordpad";
            this.openActualShapeFileUsingWordpadToolStripMenuItem.Click += new System.EventHandler(this.openActualShapeFileUsingWordpadToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(195, 6);
            // 
            // closeActiveSceneToolStripMenuItem
            // 
            this.closeActiveSceneToolStripMenuItem.Name = "closeActiveSceneToolStripMenuItem";
            this.closeActiveSceneToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.closeActiveSceneToolStripMenuItem.Text = "Close Active Scene";
            this.closeActiveSceneToolStripMenuItem.Click += new System.EventHandler(this.closeActiveSceneToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(195, 6);
            // 
            // removeScenesToolStripMenuItem
            // 
            this.removeScenesToolStripMenuItem.Name = "removeScenesToolStripMenuItem";
            this.removeScenesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.removeScenesToolStripMenuItem.Text = "Remove Scenes";
            this.removeScenesToolStripMenuItem.Click += new System.EventHandler(this.removeScenesToolStripMenuItem_Click);
            // 
            // pnlScenesTopBelow
            // 
            this.pnlScenesTopBelow.Controls.Add(this.btnScenesTop1);
            this.pnlScenesTopBelow.Controls.Add(this.btnScenesTop);
            this.pnlScenesTopBelow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScenesTopBelow.Location = new System.Drawing.Point(0, 38);
            this.pnlScenesTopBelow.Name = "pnlScenesTopBelow";
            this.pnlScenesTopBelow.Size = new System.Drawing.Size(1430, 22);
            this.pnlScenesTopBelow.TabIndex = 1401;
            // 
            // btnScenesTop1
            // 
            this.btnScenesTop1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScenesTop1.FlatAppearance.BorderSize = 0;
            this.btnScenesTop1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScenesTop1.ImageIndex = 0;
            this.btnScenesTop1.ImageList = this.img09;
            this.btnScenesTop1.Location = new System.Drawing.Point(1408, 2);
            this.btnScenesTop1.Name = "btnScenesTop1";
            this.btnScenesTop1.Size = new System.Drawing.Size(19, 19);
            this.btnScenesTop1.TabIndex = 4204;
            this.btnScenesTop1.UseVisualStyleBackColor = true;
            this.btnScenesTop1.Click += new System.EventHandler(this.btnScenesTop1_Click);
            // 
            // img09
            // 
            this.img09.Images.AddStrip(new System.Drawing.Bitmap(this.img09.ImageSize.Width * 20, this.img09.ImageSize.Height));
            this.img09.TransparentColor = System.Drawing.Color.Transparent;
            this.img09.Images.SetKeyName(0, "up99.gif");
            this.img09.Images.SetKeyName(1, "down99.gif");
            this.img09.Images.SetKeyName(2, "exit0909.gif");
            this.img09.Images.SetKeyName(3, "contact0909.gif");
            this.img09.Images.SetKeyName(4, "forum0909.gif");
            this.img09.Images.SetKeyName(5, "settings0909.gif");
            this.img09.Images.SetKeyName(6, "magnifier0909.gif");
            this.img09.Images.SetKeyName(7, "color0909.gif");
            this.img09.Images.SetKeyName(8, "tooltip0909.gif");
            this.img09.Images.SetKeyName(9, "license0909.gif");
            this.img09.Images.SetKeyName(10, "tooltipx.gif");
            this.img09.Images.SetKeyName(11, "totray0909.gif");
            this.img09.Images.SetKeyName(12, "rotateit0909.png");
            this.img09.Images.SetKeyName(13, "controlscene0909.png");
            this.img09.Images.SetKeyName(14, "colorFilters0909.jpg");
            this.img09.Images.SetKeyName(15, "winforms0909.png");
            this.img09.Images.SetKeyName(16, "publish0909.png");
            this.img09.Images.SetKeyName(17, "drawingToolbox0909.png");
            this.img09.Images.SetKeyName(18, "left0909.png");
            this.img09.Images.SetKeyName(19, "right0909.png");
            // 
            // btnScenesTop
            // 
            this.btnScenesTop.FlatAppearance.BorderSize = 0;
            this.btnScenesTop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScenesTop.ImageIndex = 0;
            this.btnScenesTop.ImageList = this.img09;
            this.btnScenesTop.Location = new System.Drawing.Point(3, 2);
            this.btnScenesTop.Name = "btnScenesTop";
            this.btnScenesTop.Size = new System.Drawing.Size(19, 19);
            this.btnScenesTop.TabIndex = 4203;
            this.btnScenesTop.UseVisualStyleBackColor = true;
            this.btnScenesTop.Click += new System.EventHandler(this.btnScenesTop_Click);
            // 
            // pnlScenesTop
            // 
            this.pnlScenesTop.Controls.Add(this.btnDuplicateScene);
            this.pnlScenesTop.Controls.Add(this.btnAddToFavourites);
            this.pnlScenesTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScenesTop.Location = new System.Drawing.Point(0, 0);
            this.pnlScenesTop.Name = "pnlScenesTop";
            this.pnlScenesTop.Size = new System.Drawing.Size(1430, 38);
            this.pnlScenesTop.TabIndex = 1200;
            // 
            // btnDuplicateScene
            // 
            this.btnDuplicateScene.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicateScene.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDuplicateScene.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuplicateScene.ImageIndex = 25;
            this.btnDuplicateScene.ImageList = this.imgListGeneral2020;
            this.btnDuplicateScene.Location = new System.Drawing.Point(1174, 3);
            this.btnDuplicateScene.Name = "btnDuplicateScene";
            this.btnDuplicateScene.Size = new System.Drawing.Size(130, 32);
            this.btnDuplicateScene.TabIndex = 1290;
            this.btnDuplicateScene.Text = "Duplicate Scenes";
            this.btnDuplicateScene.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnDuplicateScene, "Duplicate selected scenes");
            this.btnDuplicateScene.UseVisualStyleBackColor = true;
            this.btnDuplicateScene.Click += new System.EventHandler(this.btnDuplicateScene_Click);
            // 
            // btnAddToFavourites
            // 
            this.btnAddToFavourites.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddToFavourites.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddToFavourites.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddToFavourites.ImageIndex = 17;
            this.btnAddToFavourites.ImageList = this.imgListGeneral2020;
            this.btnAddToFavourites.Location = new System.Drawing.Point(1310, 3);
            this.btnAddToFavourites.Name = "btnAddToFavourites";
            this.btnAddToFavourites.Size = new System.Drawing.Size(120, 32);
            this.btnAddToFavourites.TabIndex = 1300;
            this.btnAddToFavourites.Text = "      To Favourites";
            this.toolTip1.SetToolTip(this.btnAddToFavourites, "Move the selected scenes to the favourites scene tab.");
            this.btnAddToFavourites.UseVisualStyleBackColor = true;
            this.btnAddToFavourites.Click += new System.EventHandler(this.btnAddToFavourites_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlFavouriteScenes);
            this.tabPage2.ImageIndex = 20;
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1020, 652);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Favourite Scenes";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlFavouriteScenes
            // 
            this.pnlFavouriteScenes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlFavouriteScenes.Controls.Add(this.pnlFavouriteSCenesMiddle);
            this.pnlFavouriteScenes.Controls.Add(this.pnlFavouriteScenesTopBelow);
            this.pnlFavouriteScenes.Controls.Add(this.pnlFavouriteScenesTop);
            this.pnlFavouriteScenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFavouriteScenes.Location = new System.Drawing.Point(3, 3);
            this.pnlFavouriteScenes.Name = "pnlFavouriteScenes";
            this.pnlFavouriteScenes.Size = new System.Drawing.Size(1014, 646);
            this.pnlFavouriteScenes.TabIndex = 2000;
            // 
            // pnlFavouriteSCenesMiddle
            // 
            this.pnlFavouriteSCenesMiddle.Controls.Add(this.lstFavouriteScenes);
            this.pnlFavouriteSCenesMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFavouriteSCenesMiddle.Location = new System.Drawing.Point(0, 60);
            this.pnlFavouriteSCenesMiddle.Name = "pnlFavouriteSCenesMiddle";
            this.pnlFavouriteSCenesMiddle.Size = new System.Drawing.Size(1014, 586);
            this.pnlFavouriteSCenesMiddle.TabIndex = 2200;
            // 
            // lstFavouriteScenes
            // 
            this.lstFavouriteScenes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFavouriteImage,
            this.colFavouriteSceneName,
            this.colShapesCount2,
            this.colSceneFileName2,
            this.colUniqueIdentifier2,
            this.colFullPath2});
            this.lstFavouriteScenes.ContextMenuStrip = this.ctxScenes;
            this.lstFavouriteScenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFavouriteScenes.FullRowSelect = true;
            this.lstFavouriteScenes.GridLines = true;
            this.lstFavouriteScenes.HideSelection = false;
            this.lstFavouriteScenes.Location = new System.Drawing.Point(0, 0);
            this.lstFavouriteScenes.Name = "lstFavouriteScenes";
            this.lstFavouriteScenes.Size = new System.Drawing.Size(1014, 586);
            this.lstFavouriteScenes.SmallImageList = this.imgListGeneral2020;
            this.lstFavouriteScenes.TabIndex = 2300;
            this.toolTip1.SetToolTip(this.lstFavouriteScenes, "List with your favourite scenes.");
            this.lstFavouriteScenes.UseCompatibleStateImageBehavior = false;
            this.lstFavouriteScenes.View = System.Windows.Forms.View.Details;
            this.lstFavouriteScenes.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstFavouriteScenes_ColumnClick);
            // 
            // colFavouriteImage
            // 
            this.colFavouriteImage.Text = "";
            this.colFavouriteImage.Width = 32;
            // 
            // colFavouriteSceneName
            // 
            this.colFavouriteSceneName.Text = "Scene Name";
            this.colFavouriteSceneName.Width = 178;
            // 
            // colShapesCount2
            // 
            this.colShapesCount2.Text = "Shape Count";
            this.colShapesCount2.Width = 86;
            // 
            // colSceneFileName2
            // 
            this.colSceneFileName2.Text = "File Name";
            this.colSceneFileName2.Width = 178;
            // 
            // colUniqueIdentifier2
            // 
            this.colUniqueIdentifier2.Text = "Unique Identifier";
            this.colUniqueIdentifier2.Width = 230;
            // 
            // colFullPath2
            // 
            this.colFullPath2.Text = "Full Path";
            this.colFullPath2.Width = 301;
            // 
            // pnlFavouriteScenesTopBelow
            // 
            this.pnlFavouriteScenesTopBelow.Controls.Add(this.btnFavouriteScenesTop1);
            this.pnlFavouriteScenesTopBelow.Controls.Add(this.btnFavouriteScenesTop);
            this.pnlFavouriteScenesTopBelow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFavouriteScenesTopBelow.Location = new System.Drawing.Point(0, 38);
            this.pnlFavouriteScenesTopBelow.Name = "pnlFavouriteScenesTopBelow";
            this.pnlFavouriteScenesTopBelow.Size = new System.Drawing.Size(1014, 22);
            this.pnlFavouriteScenesTopBelow.TabIndex = 2201;
            // 
            // btnFavouriteScenesTop1
            // 
            this.btnFavouriteScenesTop1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFavouriteScenesTop1.FlatAppearance.BorderSize = 0;
            this.btnFavouriteScenesTop1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFavouriteScenesTop1.ImageIndex = 0;
            this.btnFavouriteScenesTop1.ImageList = this.img09;
            this.btnFavouriteScenesTop1.Location = new System.Drawing.Point(992, 2);
            this.btnFavouriteScenesTop1.Name = "btnFavouriteScenesTop1";
            this.btnFavouriteScenesTop1.Size = new System.Drawing.Size(19, 19);
            this.btnFavouriteScenesTop1.TabIndex = 4204;
            this.btnFavouriteScenesTop1.UseVisualStyleBackColor = true;
            this.btnFavouriteScenesTop1.Click += new System.EventHandler(this.btnFavouriteScenesTop1_Click);
            // 
            // btnFavouriteScenesTop
            // 
            this.btnFavouriteScenesTop.FlatAppearance.BorderSize = 0;
            this.btnFavouriteScenesTop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFavouriteScenesTop.ImageIndex = 0;
            this.btnFavouriteScenesTop.ImageList = this.img09;
            this.btnFavouriteScenesTop.Location = new System.Drawing.Point(3, 2);
            this.btnFavouriteScenesTop.Name = "btnFavouriteScenesTop";
            this.btnFavouriteScenesTop.Size = new System.Drawing.Size(19, 19);
            this.btnFavouriteScenesTop.TabIndex = 4203;
            this.btnFavouriteScenesTop.UseVisualStyleBackColor = true;
            this.btnFavouriteScenesTop.Click += new System.EventHandler(this.btnFavouriteScenesTop_Click);
            // 
            // pnlFavouriteScenesTop
            // 
            this.pnlFavouriteScenesTop.Controls.Add(this.btnDuplicateFavouriteScenes);
            this.pnlFavouriteScenesTop.Controls.Add(this.btnAddToScenes);
            this.pnlFavouriteScenesTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFavouriteScenesTop.Location = new System.Drawing.Point(0, 0);
            this.pnlFavouriteScenesTop.Name = "pnlFavouriteScenesTop";
            this.pnlFavouriteScenesTop.Size = new System.Drawing.Size(1014, 38);
            this.pnlFavouriteScenesTop.TabIndex = 2100;
            // 
            // btnDuplicateFavouriteScenes
            // 
            this.btnDuplicateFavouriteScenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicateFavouriteScenes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDuplicateFavouriteScenes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuplicateFavouriteScenes.ImageIndex = 25;
            this.btnDuplicateFavouriteScenes.ImageList = this.imgListGeneral2020;
            this.btnDuplicateFavouriteScenes.Location = new System.Drawing.Point(758, 3);
            this.btnDuplicateFavouriteScenes.Name = "btnDuplicateFavouriteScenes";
            this.btnDuplicateFavouriteScenes.Size = new System.Drawing.Size(130, 32);
            this.btnDuplicateFavouriteScenes.TabIndex = 2140;
            this.btnDuplicateFavouriteScenes.Text = "Duplicate Scenes";
            this.btnDuplicateFavouriteScenes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnDuplicateFavouriteScenes, "Duplicate selected scenes");
            this.btnDuplicateFavouriteScenes.UseVisualStyleBackColor = true;
            this.btnDuplicateFavouriteScenes.Click += new System.EventHandler(this.btnDuplicateFavouriteScenes_Click);
            // 
            // btnAddToScenes
            // 
            this.btnAddToScenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddToScenes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddToScenes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddToScenes.ImageIndex = 17;
            this.btnAddToScenes.ImageList = this.imgListGeneral2020;
            this.btnAddToScenes.Location = new System.Drawing.Point(894, 3);
            this.btnAddToScenes.Name = "btnAddToScenes";
            this.btnAddToScenes.Size = new System.Drawing.Size(120, 32);
            this.btnAddToScenes.TabIndex = 2150;
            this.btnAddToScenes.Text = "     To Scenes";
            this.toolTip1.SetToolTip(this.btnAddToScenes, "Move the selected scenes to the scenes tab.");
            this.btnAddToScenes.UseVisualStyleBackColor = true;
            this.btnAddToScenes.Click += new System.EventHandler(this.btnAddToScenes_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.tabPage3.Controls.Add(this.pnlRetrievedScenes);
            this.tabPage3.ImageIndex = 26;
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1020, 652);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Retrieved Local/Online Scenes";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pnlRetrievedScenes
            // 
            this.pnlRetrievedScenes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlRetrievedScenes.Controls.Add(this.pnlRetrievedScenesMiddle);
            this.pnlRetrievedScenes.Controls.Add(this.pnlRetrievedScenesTopBelow);
            this.pnlRetrievedScenes.Controls.Add(this.pnlRetrievedScenesTop);
            this.pnlRetrievedScenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRetrievedScenes.Location = new System.Drawing.Point(0, 0);
            this.pnlRetrievedScenes.Name = "pnlRetrievedScenes";
            this.pnlRetrievedScenes.Size = new System.Drawing.Size(1020, 652);
            this.pnlRetrievedScenes.TabIndex = 1101;
            // 
            // pnlRetrievedScenesMiddle
            // 
            this.pnlRetrievedScenesMiddle.Controls.Add(this.lstRetrievedScenes);
            this.pnlRetrievedScenesMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRetrievedScenesMiddle.Location = new System.Drawing.Point(0, 60);
            this.pnlRetrievedScenesMiddle.Name = "pnlRetrievedScenesMiddle";
            this.pnlRetrievedScenesMiddle.Size = new System.Drawing.Size(1020, 592);
            this.pnlRetrievedScenesMiddle.TabIndex = 1400;
            // 
            // lstRetrievedScenes
            // 
            this.lstRetrievedScenes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRetrievedImage,
            this.colRetrievedSceneName,
            this.colRetrievedShapesCount,
            this.colRetrievedFileName,
            this.colRetrievedUniqueIdentifier,
            this.colRetrievedFullPath});
            this.lstRetrievedScenes.ContextMenuStrip = this.ctxScenes;
            this.lstRetrievedScenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRetrievedScenes.FullRowSelect = true;
            this.lstRetrievedScenes.GridLines = true;
            this.lstRetrievedScenes.HideSelection = false;
            this.lstRetrievedScenes.Location = new System.Drawing.Point(0, 0);
            this.lstRetrievedScenes.Name = "lstRetrievedScenes";
            this.lstRetrievedScenes.Size = new System.Drawing.Size(1020, 592);
            this.lstRetrievedScenes.SmallImageList = this.imgListGeneral2020;
            this.lstRetrievedScenes.TabIndex = 1500;
            this.toolTip1.SetToolTip(this.lstRetrievedScenes, "List with the defined scenes.");
            this.lstRetrievedScenes.UseCompatibleStateImageBehavior = false;
            this.lstRetrievedScenes.View = System.Windows.Forms.View.Details;
            this.lstRetrievedScenes.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstRetrievedScenes_ColumnClick);
            // 
            // colRetrievedImage
            // 
            this.colRetrievedImage.Text = "";
            this.colRetrievedImage.Width = 32;
            // 
            // colRetrievedSceneName
            // 
            this.colRetrievedSceneName.Text = "Scene Name";
            this.colRetrievedSceneName.Width = 179;
            // 
            // colRetrievedShapesCount
            // 
            this.colRetrievedShapesCount.Text = "Shape Count";
            this.colRetrievedShapesCount.Width = 87;
            // 
            // colRetrievedFileName
            // 
            this.colRetrievedFileName.Text = "File Name";
            this.colRetrievedFileName.Width = 176;
            // 
            // colRetrievedUniqueIdentifier
            // 
            this.colRetrievedUniqueIdentifier.Text = "Unique Identifier";
            this.colRetrievedUniqueIdentifier.Width = 233;
            // 
            // colRetrievedFullPath
            // 
            this.colRetrievedFullPath.Text = "Full Path";
            this.colRetrievedFullPath.Width = 299;
            // 
            // pnlRetrievedScenesTopBelow
            // 
            this.pnlRetrievedScenesTopBelow.Controls.Add(this.btnRetrievedScenesTop1);
            this.pnlRetrievedScenesTopBelow.Controls.Add(this.btnRetrievedScenesTop);
            this.pnlRetrievedScenesTopBelow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRetrievedScenesTopBelow.Location = new System.Drawing.Point(0, 38);
            this.pnlRetrievedScenesTopBelow.Name = "pnlRetrievedScenesTopBelow";
            this.pnlRetrievedScenesTopBelow.Size = new System.Drawing.Size(1020, 22);
            this.pnlRetrievedScenesTopBelow.TabIndex = 1401;
            // 
            // btnRetrievedScenesTop1
            // 
            this.btnRetrievedScenesTop1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRetrievedScenesTop1.FlatAppearance.BorderSize = 0;
            this.btnRetrievedScenesTop1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetrievedScenesTop1.ImageIndex = 0;
            this.btnRetrievedScenesTop1.ImageList = this.img09;
            this.btnRetrievedScenesTop1.Location = new System.Drawing.Point(998, 2);
            this.btnRetrievedScenesTop1.Name = "btnRetrievedScenesTop1";
            this.btnRetrievedScenesTop1.Size = new System.Drawing.Size(19, 19);
            this.btnRetrievedScenesTop1.TabIndex = 4204;
            this.btnRetrievedScenesTop1.UseVisualStyleBackColor = true;
            this.btnRetrievedScenesTop1.Click += new System.EventHandler(this.btnRetrievedScenesTop1_Click);
            // 
            // btnRetrievedScenesTop
            // 
            this.btnRetrievedScenesTop.FlatAppearance.BorderSize = 0;
            this.btnRetrievedScenesTop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetrievedScenesTop.ImageIndex = 0;
            this.btnRetrievedScenesTop.ImageList = this.img09;
            this.btnRetrievedScenesTop.Location = new System.Drawing.Point(3, 2);
            this.btnRetrievedScenesTop.Name = "btnRetrievedScenesTop";
            this.btnRetrievedScenesTop.Size = new System.Drawing.Size(19, 19);
            this.btnRetrievedScenesTop.TabIndex = 4203;
            this.btnRetrievedScenesTop.UseVisualStyleBackColor = true;
            this.btnRetrievedScenesTop.Click += new System.EventHandler(this.btnRetrievedScenesTop_Click);
            // 
            // pnlRetrievedScenesTop
            // 
            this.pnlRetrievedScenesTop.Controls.Add(this.btnDuplicateRetrievedScenes);
            this.pnlRetrievedScenesTop.Controls.Add(this.btnRetrievedToScenes);
            this.pnlRetrievedScenesTop.Controls.Add(this.btnRetrievedToFavourites);
            this.pnlRetrievedScenesTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRetrievedScenesTop.Location = new System.Drawing.Point(0, 0);
            this.pnlRetrievedScenesTop.Name = "pnlRetrievedScenesTop";
            this.pnlRetrievedScenesTop.Size = new System.Drawing.Size(1020, 38);
            this.pnlRetrievedScenesTop.TabIndex = 1200;
            // 
            // btnDuplicateRetrievedScenes
            // 
            this.btnDuplicateRetrievedScenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicateRetrievedScenes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDuplicateRetrievedScenes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuplicateRetrievedScenes.ImageIndex = 25;
            this.btnDuplicateRetrievedScenes.ImageList = this.imgListGeneral2020;
            this.btnDuplicateRetrievedScenes.Location = new System.Drawing.Point(635, 3);
            this.btnDuplicateRetrievedScenes.Name = "btnDuplicateRetrievedScenes";
            this.btnDuplicateRetrievedScenes.Size = new System.Drawing.Size(130, 32);
            this.btnDuplicateRetrievedScenes.TabIndex = 2141;
            this.btnDuplicateRetrievedScenes.Text = "Duplicate Scenes";
            this.btnDuplicateRetrievedScenes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnDuplicateRetrievedScenes, "Duplicate selected scenes");
            this.btnDuplicateRetrievedScenes.UseVisualStyleBackColor = true;
            this.btnDuplicateRetrievedScenes.Click += new System.EventHandler(this.btnDuplicateRetrievedScenes_Click);
            // 
            // btnRetrievedToScenes
            // 
            this.btnRetrievedToScenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRetrievedToScenes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRetrievedToScenes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetrievedToScenes.ImageIndex = 17;
            this.btnRetrievedToScenes.ImageList = this.imgListGeneral2020;
            this.btnRetrievedToScenes.Location = new System.Drawing.Point(771, 3);
            this.btnRetrievedToScenes.Name = "btnRetrievedToScenes";
            this.btnRetrievedToScenes.Size = new System.Drawing.Size(120, 32);
            this.btnRetrievedToScenes.TabIndex = 1301;
            this.btnRetrievedToScenes.Text = "      To Scenes";
            this.toolTip1.SetToolTip(this.btnRetrievedToScenes, "Move the selected scenes to the favourites scene tab.");
            this.btnRetrievedToScenes.UseVisualStyleBackColor = true;
            this.btnRetrievedToScenes.Click += new System.EventHandler(this.btnRetrievedToScenes_Click);
            // 
            // btnRetrievedToFavourites
            // 
            this.btnRetrievedToFavourites.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRetrievedToFavourites.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRetrievedToFavourites.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetrievedToFavourites.ImageIndex = 17;
            this.btnRetrievedToFavourites.ImageList = this.imgListGeneral2020;
            this.btnRetrievedToFavourites.Location = new System.Drawing.Point(900, 3);
            this.btnRetrievedToFavourites.Name = "btnRetrievedToFavourites";
            this.btnRetrievedToFavourites.Size = new System.Drawing.Size(120, 32);
            this.btnRetrievedToFavourites.TabIndex = 1300;
            this.btnRetrievedToFavourites.Text = "      To Favourites";
            this.toolTip1.SetToolTip(this.btnRetrievedToFavourites, "Move the selected scenes to the favourites scene tab.");
            this.btnRetrievedToFavourites.UseVisualStyleBackColor = true;
            this.btnRetrievedToFavourites.Click += new System.EventHandler(this.btnRetrievedToFavourites_Click);
            // 
            // pnlTopBelow
            // 
            this.pnlTopBelow.Controls.Add(this.btnPanelTop1);
            this.pnlTopBelow.Controls.Add(this.btnPanelTop);
            this.pnlTopBelow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopBelow.Location = new System.Drawing.Point(0, 41);
            this.pnlTopBelow.Name = "pnlTopBelow";
            this.pnlTopBelow.Size = new System.Drawing.Size(1444, 22);
            this.pnlTopBelow.TabIndex = 4307;
            // 
            // btnPanelTop1
            // 
            this.btnPanelTop1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPanelTop1.FlatAppearance.BorderSize = 0;
            this.btnPanelTop1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPanelTop1.ImageIndex = 0;
            this.btnPanelTop1.ImageList = this.img09;
            this.btnPanelTop1.Location = new System.Drawing.Point(1422, 2);
            this.btnPanelTop1.Name = "btnPanelTop1";
            this.btnPanelTop1.Size = new System.Drawing.Size(19, 19);
            this.btnPanelTop1.TabIndex = 4203;
            this.btnPanelTop1.UseVisualStyleBackColor = true;
            this.btnPanelTop1.Click += new System.EventHandler(this.btnPanelTop1_Click);
            // 
            // btnPanelTop
            // 
            this.btnPanelTop.FlatAppearance.BorderSize = 0;
            this.btnPanelTop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPanelTop.ImageIndex = 0;
            this.btnPanelTop.ImageList = this.img09;
            this.btnPanelTop.Location = new System.Drawing.Point(3, 2);
            this.btnPanelTop.Name = "btnPanelTop";
            this.btnPanelTop.Size = new System.Drawing.Size(19, 19);
            this.btnPanelTop.TabIndex = 4202;
            this.btnPanelTop.UseVisualStyleBackColor = true;
            this.btnPanelTop.Click += new System.EventHandler(this.btnPanelTop_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTop.Controls.Add(this.btnDeactivateCurrentScene);
            this.pnlTop.Controls.Add(this.lblTrial1);
            this.pnlTop.Controls.Add(this.btnRemoveScenes);
            this.pnlTop.Controls.Add(this.btnRefreshScenes);
            this.pnlTop.Controls.Add(this.btnModifySceneProperties);
            this.pnlTop.Controls.Add(this.btnActivateScene);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1444, 41);
            this.pnlTop.TabIndex = 100;
            // 
            // btnDeactivateCurrentScene
            // 
            this.btnDeactivateCurrentScene.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeactivateCurrentScene.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeactivateCurrentScene.ImageIndex = 24;
            this.btnDeactivateCurrentScene.ImageList = this.imgListGeneral2020;
            this.btnDeactivateCurrentScene.Location = new System.Drawing.Point(256, 3);
            this.btnDeactivateCurrentScene.Name = "btnDeactivateCurrentScene";
            this.btnDeactivateCurrentScene.Size = new System.Drawing.Size(130, 32);
            this.btnDeactivateCurrentScene.TabIndex = 410;
            this.btnDeactivateCurrentScene.Text = "Close Active Scene";
            this.btnDeactivateCurrentScene.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnDeactivateCurrentScene, "Close the currently active scene on screen.");
            this.btnDeactivateCurrentScene.UseVisualStyleBackColor = true;
            this.btnDeactivateCurrentScene.Click += new System.EventHandler(this.btnDeactivateCurrentScene_Click);
            // 
            // lblTrial1
            // 
            this.lblTrial1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrial1.ForeColor = System.Drawing.Color.Red;
            this.lblTrial1.Location = new System.Drawing.Point(392, -1);
            this.lblTrial1.Name = "lblTrial1";
            this.lblTrial1.Size = new System.Drawing.Size(239, 47);
            this.lblTrial1.TabIndex = 4202;
            this.lblTrial1.Text = "Trial mode: You can only add 7 shapes to the scene. Width and Height of each shap" +
    "e are limited to 150 pixels each.";
            this.lblTrial1.Visible = false;
            // 
            // btnRemoveScenes
            // 
            this.btnRemoveScenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveScenes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveScenes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveScenes.ImageIndex = 16;
            this.btnRemoveScenes.ImageList = this.imgListGeneral2020;
            this.btnRemoveScenes.Location = new System.Drawing.Point(1187, 4);
            this.btnRemoveScenes.Name = "btnRemoveScenes";
            this.btnRemoveScenes.Size = new System.Drawing.Size(120, 32);
            this.btnRemoveScenes.TabIndex = 500;
            this.btnRemoveScenes.Text = "Remove Scenes";
            this.btnRemoveScenes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnRemoveScenes, "Remove selected scenes (depending on the selected scenes tab).");
            this.btnRemoveScenes.UseVisualStyleBackColor = true;
            this.btnRemoveScenes.Click += new System.EventHandler(this.btnRemoveScenes_Click);
            // 
            // btnRefreshScenes
            // 
            this.btnRefreshScenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshScenes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefreshScenes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshScenes.ImageIndex = 15;
            this.btnRefreshScenes.ImageList = this.imgListGeneral2020;
            this.btnRefreshScenes.Location = new System.Drawing.Point(1313, 4);
            this.btnRefreshScenes.Name = "btnRefreshScenes";
            this.btnRefreshScenes.Size = new System.Drawing.Size(120, 32);
            this.btnRefreshScenes.TabIndex = 420;
            this.btnRefreshScenes.Text = "Refresh Scenes";
            this.btnRefreshScenes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnRefreshScenes, "Refresh scenes (depending on the selected scenes tab).");
            this.btnRefreshScenes.UseVisualStyleBackColor = true;
            this.btnRefreshScenes.Click += new System.EventHandler(this.btnRefreshScenes_Click);
            // 
            // btnModifySceneProperties
            // 
            this.btnModifySceneProperties.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModifySceneProperties.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModifySceneProperties.ImageIndex = 18;
            this.btnModifySceneProperties.ImageList = this.imgListGeneral2020;
            this.btnModifySceneProperties.Location = new System.Drawing.Point(130, 3);
            this.btnModifySceneProperties.Name = "btnModifySceneProperties";
            this.btnModifySceneProperties.Size = new System.Drawing.Size(120, 32);
            this.btnModifySceneProperties.TabIndex = 400;
            this.btnModifySceneProperties.Text = "Scene Properties";
            this.btnModifySceneProperties.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnModifySceneProperties, "Edit the selected scene properties.");
            this.btnModifySceneProperties.UseVisualStyleBackColor = true;
            this.btnModifySceneProperties.Click += new System.EventHandler(this.btnModifySceneProperties_Click);
            // 
            // btnActivateScene
            // 
            this.btnActivateScene.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnActivateScene.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActivateScene.ImageIndex = 1;
            this.btnActivateScene.ImageList = this.imgListGeneral2020;
            this.btnActivateScene.Location = new System.Drawing.Point(4, 3);
            this.btnActivateScene.Name = "btnActivateScene";
            this.btnActivateScene.Size = new System.Drawing.Size(120, 32);
            this.btnActivateScene.TabIndex = 300;
            this.btnActivateScene.Text = "Activate Scene";
            this.btnActivateScene.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnActivateScene, "Activate the selected scene (depending on the selected tab: \'Scenes\' or \'Favourite" +
        " Scenes\')");
            this.btnActivateScene.UseVisualStyleBackColor = true;
            this.btnActivateScene.Click += new System.EventHandler(this.btnActivateScene_Click);
            // 
            // frmScenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1444, 878);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmScenes";
            this.Text = "frmScenes";
            this.Load += new System.EventHandler(this.frmScenes_Load);
            this.pnlMain.ResumeLayout(false);
            this.tabScenes.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlScenes.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.ctxScenes.ResumeLayout(false);
            this.pnlScenesTopBelow.ResumeLayout(false);
            this.pnlScenesTop.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pnlFavouriteScenes.ResumeLayout(false);
            this.pnlFavouriteSCenesMiddle.ResumeLayout(false);
            this.pnlFavouriteScenesTopBelow.ResumeLayout(false);
            this.pnlFavouriteScenesTop.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.pnlRetrievedScenes.ResumeLayout(false);
            this.pnlRetrievedScenesMiddle.ResumeLayout(false);
            this.pnlRetrievedScenesTopBelow.ResumeLayout(false);
            this.pnlRetrievedScenesTop.ResumeLayout(false);
            this.pnlTopBelow.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region constructors

        //constructors
        public frmScenes()
        {
            // Must come first: it creates the controls that the following lines and every later
            // method use.
            InitializeComponent();
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
            // The sorters exist from here on but sort nothing until InitializeForm assigns them to
            // the lists.
            this.lvwSceneColumnSorter = new AppScenesListViewColumnSorter();
            this.lvwSceneColumnSorterFavourite = new AppScenesListViewColumnSorter();
            this.lvwSceneColumnSorterRetrieved = new AppScenesListViewColumnSorter();
            gui = new AppGuiFunction();
        }

        #endregion

        /// <summary>
        /// Second stage of setup, called after construction: sorts every list by column 1 (scene
        /// name) ascending, shows the trial label when licensing data is missing, then loads all
        /// three folders. When any step throws, for example because a scene root folder does not
        /// exist, it stores an AppError in error without calling HandleError on it and returns
        /// false.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                // Column 1 is the scene name column; image 21, keyed asc2020.gif, marks it as the
                // ascending sort column before any rows exist.
                this.lstViewScenes.ListViewItemSorter = lvwSceneColumnSorter;
                this.lvwSceneColumnSorter.SortColumn = 1;
                this.lvwSceneColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
                this.lstViewScenes.Columns[1].ImageIndex = 21;
                this.lstViewScenes.Sort();

                this.lstFavouriteScenes.ListViewItemSorter = lvwSceneColumnSorterFavourite;
                this.lvwSceneColumnSorterFavourite.SortColumn = 1;
                this.lvwSceneColumnSorterFavourite.Order = System.Windows.Forms.SortOrder.Ascending;
                this.lstFavouriteScenes.Columns[1].ImageIndex = 21;
                this.lstFavouriteScenes.Sort();

                this.lstRetrievedScenes.ListViewItemSorter = lvwSceneColumnSorterRetrieved;
                this.lvwSceneColumnSorterRetrieved.SortColumn = 1;
                this.lvwSceneColumnSorterRetrieved.Order = System.Windows.Forms.SortOrder.Ascending;
                this.lstRetrievedScenes.Columns[1].ImageIndex = 21;
                this.lstRetrievedScenes.Sort();

                // The trial label is shown when either the active license key or PrimaryA equals
                // string.Empty; this method only ever turns it on, and hiding it needs a direct
                // TrialLabels(false) call.
                if (CC.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                {
                    TrialLabels(true);
                }
                // The three loads run in order inside one try, so a missing root folder in an
                // earlier load stops the later ones and makes the method return false.
                LoadScenes(DEFS.LOAD_SCENES_TYPE.NORMAL_SCENES);
                LoadScenes(DEFS.LOAD_SCENES_TYPE.FAVOURITE_SCENES);
                LoadScenes(DEFS.LOAD_SCENES_TYPE.RETRIEVED_SCENES);
                return true;
            }
            catch (Exception ex)
            {
                error = new AppError(DEFS.ERROR_GUI_COULD_NOT_INITIALIZE_SCENES_WINDOWS, DEFS.ERROR_GUI_COULD_NOT_INITIALIZE_SCENES_WINDOWS_DETAILS,
                    ex.StackTrace + " " + ex.Message, DEFS.ERROR_GUI_COULD_NOT_INITIALIZE_SCENES_WINDOWS_TEXT);
                return false;
            }
        }

        /// <summary>
        /// Shows or hides the red trial notice in the top panel; nothing else in this class reads
        /// it.
        /// </summary>
        public void TrialLabels(bool visibility)
        {
            this.lblTrial1.Visible = visibility;
        }

        /// <summary>
        /// Fills one list from its root folder: every subfolder of the root is treated as a scene
        /// folder, and every file directly inside it is read as a scene; GetFiles is not recursive,
        /// so PICTURES contents are never read. The list is not cleared here, so callers that
        /// reload clear it first. A file that throws is collected instead of stopping the load, and
        /// one error listing all such paths is shown at the end. The root must exist, or
        /// GetDirectories throws to the caller.
        /// </summary>
        public void LoadScenes(DEFS.LOAD_SCENES_TYPE loadScenesType)
        {
            string path = string.Empty;
            // Defaults to the normal list so lista is set even when no branch below matches; path
            // then stays empty.
            ListView lista = this.lstViewScenes;

            if (loadScenesType == DEFS.LOAD_SCENES_TYPE.NORMAL_SCENES)
            {
                path = CC.GetInstance().FolderUserDefinedScenes;
                lista = this.lstViewScenes;

            }
            else if (loadScenesType == DEFS.LOAD_SCENES_TYPE.FAVOURITE_SCENES)
            {
                path = CC.GetInstance().FolderUserDefinedFavouriteScenes;
                lista = this.lstFavouriteScenes;
            }
            else if (loadScenesType == DEFS.LOAD_SCENES_TYPE.RETRIEVED_SCENES)
            {
                path = CC.GetInstance().FolderUserDefinedRetrievedScenes;
                lista = this.lstRetrievedScenes;
            }
            string[] directories = System.IO.Directory.GetDirectories(path);
            string itemsNotLoaded = string.Empty;
            foreach (string s in directories)
            {
                // Guards against a folder removed between listing and reading.
                if (System.IO.Directory.Exists(s))
                {
                    string[] files = System.IO.Directory.GetFiles(s);
                    foreach (string f in files)
                    {
                        try
                        {
                            if (System.IO.File.Exists(f))
                            {
                                // A null result is skipped without being counted as a failure;
                                // only exceptions land in itemsNotLoaded.
                                WRAPPERS.AppScene scene = AppGuiFunction.ReadScene(f);
                                if (scene != null)
                                {
                                    // Adds a row or updates an existing one; the other handlers
                                    // here expect each row's Tag to hold its AppScene.
                                    gui.AddOrUpdateSceneInScenesForm(lista, scene);
                                }
                            }

                        }
                        catch (Exception)
                        {
                            // Paths are joined with NEWLINE, so with two failing files the message
                            // details end with both paths, each on its own line.
                            itemsNotLoaded += f + DEFS.NEWLINE;
                        }
                    }
                }
            }
            // Non-empty only when at least one file threw.
            if (!itemsNotLoaded.Equals(string.Empty))
            {
                error = new AppError(DEFS.ERROR_GUI_COULD_NOT_LOAD_ALL_SCENES_SEE_DETAILS, DEFS.ERROR_GUI_COULD_NOT_LOAD_ALL_SCENES_SEE_DETAILS_DETAILS +
                    itemsNotLoaded, DEFS.ERROR_GUI_COULD_NOT_LOAD_ALL_SCENES_SEE_DETAILS_DETAILS + itemsNotLoaded, DEFS.ERROR_GUI_COULD_NOT_LOAD_ALL_SCENES_SEE_DETAILS_TEXT); ;
                error.HandleError(true, false);
            }
        }

        public frmMain FrmMainForm
        {
            get { return _frmMainForm; }
            set { _frmMainForm = value; }
        }

        /// <summary>
        /// Returns the same list as NormalSceneListView.
        /// </summary>
        public ListView SceneListView
        {
            get { return this.lstViewScenes; }
        }

        public ListView FavouriteSceneListView
        {
            get { return this.lstFavouriteScenes; }
        }

        public ListView RetrievedSceneListView
        {
            get { return this.lstRetrievedScenes; }
        }

        /// <summary>
        /// Renders the single selected scene of the current tab. With exactly one row selected it
        /// may ask before replacing what is on screen, then clears the screen and the main form's
        /// CurrentScene, renders the scene held in the row's Tag, and lists any shapes that could
        /// not be rendered.
        /// </summary>
        private void btnActivateScene_Click(object sender, EventArgs e)
        {
            try
            {
                ListView lst = GetSelectedListView();
                if (lst != null)
                {
                    // Zero or several selected rows both end here; activation needs exactly one.
                    if (lst.SelectedItems.Count != 1)
                    {
                        error = new AppError(DEFS.ERROR_GUI_PLEASE_SELECT_ONLY_ONE_SCENE, AppPrimaryDefs.ERROR_TYPE_INFO,
                            DEFS.ERROR_GUI_PLEASE_SELECT_ONLY_ONE_SCENE_DETAILS, DEFS.ERROR_GUI_PLEASE_SELECT_ONLY_ONE_SCENE_DETAILS,
                            DEFS.ERROR_GUI_PLEASE_SELECT_ONLY_ONE_SCENE_TEXT);
                        error.HandleError(true, false);
                        return;
                    }

                    // The question is asked only when this setting is on; with it off the screen
                    // is replaced without asking.
                    if (CC.GetInstance().WhenActivatingNewSceneAskToCloseCurrentSceneBeforeRenderingNewOne)
                    {
                        // An active scene takes priority: the shapes-on-screen question is asked
                        // only when no scene is active but at least one reference point exists.
                        if (FrmMainForm.CurrentScene != null)
                        {
                            error = new AppError(DEFS.ERROR_GUI_AN_EXISTING_SCENE_ALREADY_EXISTS_REPLACE_IT,
                                AppPrimaryDefs.ERROR_TYPE_QUESTION, DEFS.ERROR_GUI_AN_EXISTING_SCENE_ALREADY_EXISTS_REPLACE_IT_DETAILS,
                               DEFS.ERROR_GUI_AN_EXISTING_SCENE_ALREADY_EXISTS_REPLACE_IT_DETAILS, DEFS.ERROR_GUI_AN_EXISTING_SCENE_ALREADY_EXISTS_REPLACE_IT_TEXT);
                            error.HandleError(true, false);
                            // A false IsOkOrCancel after the question ends the handler with the
                            // screen untouched.
                            if (!error.IsOkOrCancel)
                            {
                                return;
                            }
                        }
                        else if (FrmMainForm.ShowShapes.ReferencePoints.Count > 0)
                        {
                            error = new AppError(DEFS.ERROR_GUI_THERE_IS_AT_LEAST_ONE_SHAPE_ON_SCREEN_REPLACE_IT,
                                AppPrimaryDefs.ERROR_TYPE_QUESTION, DEFS.ERROR_GUI_THERE_IS_AT_LEAST_ONE_SHAPE_ON_SCREEN_REPLACE_IT_DETAILS,
                               DEFS.ERROR_GUI_THERE_IS_AT_LEAST_ONE_SHAPE_ON_SCREEN_REPLACE_IT_DETAILS, DEFS.ERROR_GUI_THERE_IS_AT_LEAST_ONE_SHAPE_ON_SCREEN_REPLACE_IT_TEXT);
                            error.HandleError(true, false);
                            if (!error.IsOkOrCancel)
                            {
                                return;
                            }
                        }
                    }
                    // Clearing happens before the Tag is checked, so the old shapes and
                    // CurrentScene are gone even if the row holds no scene.
                    FrmMainForm.ShowShapes.CloseAllShapes();
                    FrmMainForm.CurrentScene = null;
                    
                    ListViewItem lvwItem = lst.SelectedItems[0];
                    if (lvwItem.Tag != null && lvwItem.Tag is WRAPPERS.AppScene)
                    {
                        WRAPPERS.AppScene scene = (WRAPPERS.AppScene)lvwItem.Tag;
                        // RenderScene returns the scene's shapes it could not render; an empty
                        // list means no message is shown.
                        List<WRAPPERS.AppShape> shapesNotRendered = FrmMainForm.RenderScene(scene);
                        if (shapesNotRendered.Count > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            foreach (WRAPPERS.AppShape shape in shapesNotRendered)
                            {
                                // One line per missing shape as name/identifier; for two missing
                                // shapes the details text gets two such lines appended.
                                sb.Append(shape.ShapeName + "/" + shape.UniqueIdentifier + DEFS.NEWLINE);
                            }
                            error = new AppError(DEFS.ERROR_GUI_THE_FOLLOWING_SHAPES_COULD_NOT_BE_FOUND_TO_BE_RENDERED,
                                AppPrimaryDefs.ERROR_TYPE_INFO, DEFS.ERROR_GUI_THE_FOLLOWING_SHAPES_COULD_NOT_BE_FOUND_TO_BE_RENDERED_DETAILS + sb.ToString(),
                               DEFS.ERROR_GUI_THE_FOLLOWING_SHAPES_COULD_NOT_BE_FOUND_TO_BE_RENDERED_DETAILS + sb.ToString(), DEFS.ERROR_GUI_THE_FOLLOWING_SHAPES_COULD_NOT_BE_FOUND_TO_BE_RENDERED_TEXT);
                            error.HandleError(true, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(DEFS.ERROR_GUI_COULD_NOT_ACTIVATE_SCENE, DEFS.ERROR_GUI_COULD_NOT_ACTIVATE_SCENE_DETAILS, ex.Message + " " + ex.StackTrace,
                    DEFS.ERROR_GUI_COULD_NOT_ACTIVATE_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Edits the selected scene's name, file name and unique identifier through
        /// frmSceneProperties and writes the result back to disk; the tab picks both the dialog
        /// mode and the root folder, and the active scene cannot be edited. When the file name
        /// changes the scene moves, with its pictures, to a folder named by the dialog's
        /// identifier; otherwise the old file is deleted and the document saved again in the same
        /// folder under the dialog's file name. The row's Tag and display are then refreshed from
        /// the saved file.
        /// </summary>
        private void btnModifySceneProperties_Click(object sender, EventArgs e)
        {
            try
            {
                string path = string.Empty;
                ListView lst = null;
                WRAPPERS.AppScene sceneToModify = null;
                DEFS.SCENE_PROPERTIES_MODE spMode = DEFS.SCENE_PROPERTIES_MODE.NONE;
                if (this.tabScenes.SelectedTab == this.tabPage1)
                {
                    spMode = DEFS.SCENE_PROPERTIES_MODE.NORMAL_SCENE;
                    path = CC.GetInstance().FolderUserDefinedScenes;
                    lst = this.lstViewScenes;
                }
                else if (this.tabScenes.SelectedTab == this.tabPage2)
                {
                    spMode = DEFS.SCENE_PROPERTIES_MODE.FAVOURITE_SCENES;
                    path = CC.GetInstance().FolderUserDefinedFavouriteScenes;
                    lst = this.lstFavouriteScenes;
                }
                else if (this.tabScenes.SelectedTab == this.tabPage3)
                {
                    spMode = DEFS.SCENE_PROPERTIES_MODE.RETRIEVED_SCENES;
                    path = CC.GetInstance().FolderUserDefinedRetrievedScenes;
                    lst = this.lstRetrievedScenes;
                }

                if (lst != null)
                {
                    // Exactly one row must be selected.
                    if (lst.SelectedItems.Count != 1)
                    {
                        error = new AppError(DEFS.ERROR_GUI_PLEASE_SELECT_ONLY_ONE_SCENE, AppPrimaryDefs.ERROR_TYPE_INFO,
                            DEFS.ERROR_GUI_PLEASE_SELECT_ONLY_ONE_SCENE_DETAILS, DEFS.ERROR_GUI_PLEASE_SELECT_ONLY_ONE_SCENE_DETAILS,
                            DEFS.ERROR_GUI_PLEASE_SELECT_ONLY_ONE_SCENE_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                    ListViewItem lvwItem = lst.SelectedItems[0];
                    WRAPPERS.AppScene sceneInList = null;
                    //Check that the scene is not the active scene on screen
                    if (lvwItem.Tag != null)
                    {
                        sceneInList = (WRAPPERS.AppScene)lvwItem.Tag;
                    }
                    else
                    {
                        // A row without a Tag is left without any message.
                        return;
                    }
                    if (FrmMainForm.CurrentScene != null)
                    {
                        // Identifiers are compared case-insensitively through ToUpper, here and in
                        // every other active-scene check in this class.
                        if (sceneInList.SceneUniqueIdentifier.ToUpper().Equals(FrmMainForm.CurrentScene.SceneUniqueIdentifier.ToUpper()))
                        {
                            error = new AppError(DEFS.ERROR_GUI_THE_SELECTED_SCENE_IS_THE_ACTIVE_SCENE_ON_THE_SCREEN_SELECT_ANOTHER_SCENE,
                            AppPrimaryDefs.ERROR_TYPE_WARNING, DEFS.ERROR_GUI_THE_SELECTED_SCENE_IS_THE_ACTIVE_SCENE_ON_THE_SCREEN_SELECT_ANOTHER_SCENE_DETAILS,
                            DEFS.ERROR_GUI_THE_SELECTED_SCENE_IS_THE_ACTIVE_SCENE_ON_THE_SCREEN_SELECT_ANOTHER_SCENE_DETAILS,
                            DEFS.ERROR_GUI_THE_SELECTED_SCENE_IS_THE_ACTIVE_SCENE_ON_THE_SCREEN_SELECT_ANOTHER_SCENE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }
                    }

                    sceneToModify = sceneInList;
                    // The dialog receives the scene object itself; if its InitializeForm fails,
                    // the dialog's own error is shown and nothing is edited.
                    frmSceneProperties frm = new frmSceneProperties() ;
                    frm.Scene = sceneToModify;
                    if (!frm.InitializeForm(spMode))
                    {
                        frm.error.HandleError(true, false);
                        return;
                    }
                    string existingSceneName = string.Empty;
                    string existingUniqueIdentifier = string.Empty;
                    string existingFileName= string.Empty;
                    // The current values are captured before the dialog opens so the comparisons
                    // below use the values from before editing.
                    if (sceneToModify != null)
                    {
                        existingSceneName= sceneToModify.SceneName;
                        existingUniqueIdentifier= sceneToModify.SceneUniqueIdentifier;
                        existingFileName = sceneToModify.FileName;
                    }
                    frm.ShowDialog();
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        //check what changed in the properties
                        bool somethingChanged = false;
                        // Only these three values count, and case-only differences are ignored, so
                        // renaming a scene from Park to PARK writes nothing.
                        if (!existingSceneName.ToUpper().Equals(frm.SceneNameLabelText.ToUpper()) || !existingFileName.ToUpper().Equals(frm.FileName.ToUpper()) ||
                            !existingUniqueIdentifier.ToUpper().Equals(frm.UniqueIdentifier.ToUpper()))
                        {
                            somethingChanged = true;
                        }
                        if (somethingChanged)
                        {
                            //load the scene document and modify what really changed
                            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
                            // No resolver is set, so the scene file is parsed without fetching
                            // external resources such as DTDs.
                            xdoc.XmlResolver = null;
                            xdoc.Load(sceneToModify.FullFilePath);
                            System.Xml.XmlNode xnode;
                            // Only the changed nodes of the loaded document are edited, so the
                            // rest of the file's content is written back as it was read.
                            if (!existingSceneName.ToUpper().Equals(frm.SceneNameLabelText.ToUpper()))
                            {
                                xnode = xdoc.SelectSingleNode("SCENE/SCENE_NAME");
                                if (xnode != null)
                                {
                                    xnode.InnerText = frm.SceneNameLabelText;
                                }
                            }
                            bool saveAndPossiblyMove = false;
                            // The move branch is chosen by the file name alone; when it runs, the
                            // SCENE_UNIQUE_IDENTIFIER node gets the dialog's identifier, which
                            // also names the target folder. A changed identifier with an unchanged
                            // file name takes the else branch and keeps the old folder.
                            if (!existingFileName.ToUpper().Equals(frm.FileName.ToUpper()))
                            {
                                saveAndPossiblyMove = true;
                                xnode = xdoc.SelectSingleNode("SCENE/SCENE_UNIQUE_IDENTIFIER");
                                if (xnode != null)
                                {
                                    xnode.InnerText = frm.UniqueIdentifier;
                                }
                            }

                            string folderToSaveIn = string.Empty;
                            if (saveAndPossiblyMove)
                            {
                                string folderFrom;
                                string folderPicturesFrom;
                                folderFrom = path;
                                // Old folder is root/old identifier and the new one root/new
                                // identifier, each with a PICTURES child; with identifiers A and B
                                // the pictures go from root/A/PICTURES to root/B/PICTURES.
                                folderFrom = System.IO.Path.Combine(folderFrom, sceneToModify.SceneUniqueIdentifier);

                                folderPicturesFrom = System.IO.Path.Combine(folderFrom, "PICTURES");

                                string folderTo = path;
                                folderTo = System.IO.Path.Combine(folderTo, frm.UniqueIdentifier);
                                folderToSaveIn = folderTo;
                                string folderPicturesTo = System.IO.Path.Combine(folderTo, "PICTURES");
                                // Both target folders are created before any move so File.Move has
                                // a destination.
                                if (!System.IO.Directory.Exists(folderTo))
                                {
                                    System.IO.Directory.CreateDirectory(folderTo);
                                }
                                if (!System.IO.Directory.Exists(folderPicturesTo))
                                {
                                    System.IO.Directory.CreateDirectory(folderPicturesTo);
                                }

                                //move the scene's pictures to the new pictures folder
                                if (System.IO.Directory.Exists(folderPicturesFrom))
                                {
                                    foreach (string fl in System.IO.Directory.GetFiles(folderPicturesFrom))
                                    {
                                        // File.Move throws if a same-named file already exists in
                                        // the target; that exception is not caught here and ends
                                        // the edit through the outer catch.
                                        System.IO.File.Move(fl, System.IO.Path.Combine(folderPicturesTo, System.IO.Path.GetFileName(fl)));
                                    }
                                }
                                #region delete
                                //delete existing file
                                try
                                {
                                    // Cleanup order matters: the old scene file and the emptied
                                    // PICTURES folder must be gone before the old scene folder can
                                    // go, because Directory.Delete without recursion only removes
                                    // empty folders. Each step swallows its own failure.
                                    string g = System.IO.Path.Combine(folderFrom, sceneToModify.FileName);
                                    System.IO.File.Delete(g);
                                }
                                catch { }
                                //delete pictures folder
                                try
                                {
                                    System.IO.Directory.Delete(folderPicturesFrom);
                                }
                                catch{}
                                //delete old scene uuid folder
                                try
                                {
                                    System.IO.Directory.Delete(folderFrom);
                                }
                                catch { }
                                #endregion

                                //wraps up move scenario
                            }
                            else
                            {
                                try
                                {
                                    //create path to scene file here in order to delete it
                                    string hh = path;
                                    // Same folder as before; only the old file is removed, and the
                                    // document is written again below under the dialog's file
                                    // name.
                                    hh = System.IO.Path.Combine(hh, sceneToModify.SceneUniqueIdentifier);
                                    folderToSaveIn = hh;
                                    string mm = System.IO.Path.Combine(hh, sceneToModify.FileName);
                                    System.IO.File.Delete(mm);
                                }
                                catch (Exception ex)
                                {
                                    // A failed delete is only reported in a plain message box; the
                                    // save below still runs.
                                    System.Windows.Forms.MessageBox.Show(ex.Message);
                                }
                            }
                            //just save document over
                            if (!System.IO.Directory.Exists(folderToSaveIn))
                            {
                                System.IO.Directory.CreateDirectory(folderToSaveIn);
                            }
                            string tmmpp = System.IO.Path.Combine(folderToSaveIn, frm.FileName);
                            // The saved document is read back so the row shows exactly what is now
                            // on disk.
                            xdoc.Save(tmmpp);
                            WRAPPERS.AppScene scNew = AppGuiFunction.ReadScene(tmmpp);
                            // The Tag is replaced before the update call so the row and later
                            // handlers hold the new scene.
                            lvwItem.Tag = scNew;
                            gui.AddOrUpdateSceneInScenesForm(lst, scNew);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(DEFS.ERROR_GUI_COULD_NOT_MODIFY_SCENE_PROPERTIES, DEFS.ERROR_GUI_COULD_NOT_MODIFY_SCENE_PROPERTIES_DETAILS,
                    ex.Message + " " + ex.StackTrace, DEFS.ERROR_GUI_COULD_NOT_MODIFY_SCENE_PROPERTIES_TEXT);
                error.HandleError(true, false);
            }
        }

        public frmShowShapes ShowShapes
        {
            get { return _showShapes; }
            set { _showShapes = value; }
        }
        
        /// <summary>
        /// Reloads only the selected tab's list; clearing it first makes rows for scenes deleted on
        /// disk disappear.
        /// </summary>
        private void btnRefreshScenes_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabScenes.SelectedTab == tabPage1)
                {
                    this.lstViewScenes.Items.Clear();
                    LoadScenes(DEFS.LOAD_SCENES_TYPE.NORMAL_SCENES);
                }
                else if (tabScenes.SelectedTab == tabPage2)
                {
                    this.lstFavouriteScenes.Items.Clear();
                    LoadScenes(DEFS.LOAD_SCENES_TYPE.FAVOURITE_SCENES);
                }
                else if (tabScenes.SelectedTab == tabPage3)
                {
                    this.lstRetrievedScenes.Items.Clear();
                    LoadScenes(DEFS.LOAD_SCENES_TYPE.RETRIEVED_SCENES);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(DEFS.ERROR_GUI_COULD_NOT_REFRESH_SCENES, DEFS.ERROR_GUI_COULD_NOT_REFRESH_SCENES_DETAILS,
                   ex.Message + " " + ex.StackTrace, DEFS.ERROR_GUI_COULD_NOT_REFRESH_SCENES_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Deletes the selected scenes of the current tab from disk and removes their rows. After
        /// confirmation it refuses the whole removal, deleting nothing, if any selected scene is
        /// the active one on screen.
        /// </summary>
        private void btnRemoveScenes_Click(object sender, EventArgs e)
        {
            try
            {
                ListView lst = GetSelectedListView();
                if (lst != null)
                {
                    if (lst.SelectedItems.Count == 0)
                    {
                        error = new AppError(DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE, AppPrimaryDefs.ERROR_TYPE_WARNING,
                            DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS, DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS,
                            DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                    error = new AppError(DEFS.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_SCENES, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                        DEFS.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_SCENES_DETAILS, DEFS.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_SCENES_DETAILS,
                        DEFS.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_SCENES_TEXT);
                    error.HandleError(true, false);
                    // A false IsOkOrCancel after the question cancels the removal.
                    if (!error.IsOkOrCancel)
                    {
                        return;
                    }

                    //check whether there is no scene that is still active...in case it is display an error and do not allow...
                    //the active scene could have originated from this tab, so obviosly user wants to delete it..disallow..
                    bool activeWithinSelection = false;
                    // The first active scene found stops the scan and shows one warning; the flag
                    // then aborts before any deletion.
                    foreach (ListViewItem lvwItem in lst.SelectedItems)
                    {
                        if (lvwItem.Tag != null)
                        {
                            WRAPPERS.AppScene scene = (WRAPPERS.AppScene)lvwItem.Tag;
                            if (FrmMainForm.CurrentScene != null)
                            {
                                if (scene.SceneUniqueIdentifier.ToUpper().Equals(FrmMainForm.CurrentScene.SceneUniqueIdentifier.ToUpper()))
                                {
                                    error = new AppError(DEFS.ERROR_GUI_YOUR_SELECTION_CONTAINS_THE_ACTIVE_SCENE_ON_SCREEN,
                                        AppPrimaryDefs.ERROR_TYPE_WARNING, DEFS.ERROR_GUI_YOUR_SELECTION_CONTAINS_THE_ACTIVE_SCENE_ON_SCREEN_DETAILS,
                                        DEFS.ERROR_GUI_YOUR_SELECTION_CONTAINS_THE_ACTIVE_SCENE_ON_SCREEN_DETAILS,
                                        DEFS.ERROR_GUI_YOUR_SELECTION_CONTAINS_THE_ACTIVE_SCENE_ON_SCREEN_TEXT);
                                    error.HandleError(true, false);
                                    activeWithinSelection = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (activeWithinSelection)
                    {
                        return;
                    }
                    // Selected rows are copied to a separate list because removing items from lst
                    // would change SelectedItems while it is being enumerated.
                    List<ListViewItem> lstViews = new List<ListViewItem>();
                    foreach (ListViewItem au in lst.SelectedItems)
                    {
                        lstViews.Add(au);
                    }
                    foreach (ListViewItem lvwItem in lstViews)
                    {
                        if (lvwItem.Tag != null)
                        {
                            WRAPPERS.AppScene scene = (WRAPPERS.AppScene)lvwItem.Tag;
                            string path = string.Empty;

                            // The root folder is chosen by the list being processed, matching the
                            // folder its rows were loaded from.
                            if (lst == lstViewScenes)
                            {
                                path = CC.GetInstance().FolderUserDefinedScenes;
                            }
                            else if (lst == lstFavouriteScenes)
                            {
                                path = CC.GetInstance().FolderUserDefinedFavouriteScenes;
                            }
                            else if (lst == this.lstRetrievedScenes)
                            {
                                path = CC.GetInstance().FolderUserDefinedRetrievedScenes;
                            }
                            string dir = System.IO.Path.Combine(path, scene.SceneUniqueIdentifier);
                            string dirPics = System.IO.Path.Combine(dir, "PICTURES");
                            string fl = System.IO.Path.Combine(dir, scene.FileName);

                            try
                            {
                                // Deletion runs innermost first: picture files, the PICTURES
                                // folder, the scene file, then the scene folder; non-recursive
                                // Directory.Delete fails on a folder that still has content, and
                                // every failure is swallowed. Any other file in the scene folder
                                // keeps that folder on disk.
                                string[] files = System.IO.Directory.GetFiles(dirPics);
                                foreach (string f in files)
                                {
                                    try
                                    {
                                        System.IO.File.Delete(f);
                                    }
                                    catch { }
                                }
                            }
                            catch { }
                            try
                            {
                                System.IO.Directory.Delete(dirPics);
                            }
                            catch { }
                            try
                            {
                                System.IO.File.Delete(fl);
                            }
                            catch { }
                            try
                            {
                                System.IO.Directory.Delete(dir);
                            }
                            catch { }
                            // The row is removed even when some disk deletions failed.
                            lst.Items.Remove(lvwItem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(DEFS.ERROR_GUI_COULD_NOT_REMOVE_SCENE, DEFS.ERROR_GUI_COULD_NOT_REMOVE_SCENE_DETAILS,
                    ex.Message + " " + ex.StackTrace, DEFS.ERROR_GUI_COULD_NOT_REMOVE_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The scenes tab button moves its selection to favourites.
        /// </summary>
        private void btnAddToFavourites_Click(object sender, EventArgs e)
        {
            AddSceneToFavourites(DEFS.MOVE_SCENE_TO_FAVOURITES_FROM.CUSTOM_SCENES);
        }

        /// <summary>
        /// The favourites tab button moves its selection to the normal scenes.
        /// </summary>
        private void btnAddToScenes_Click(object sender, EventArgs e)
        {
            MoveSceneToCustomScenesList(DEFS.MOVE_TO_SCENE_FROM.FAVOURITES);
        }

        /// <summary>
        /// Sorts the normal list by the clicked column: every header gets image 23, then the
        /// clicked one gets 22 (desc2020.gif) or 21 (asc2020.gif). Clicking the current sort column
        /// flips the order, another column starts ascending. For example, sorted ascending on
        /// column 1, a click on column 1 gives descending with image 22, and a following click on
        /// column 3 gives column 3 ascending with image 21.
        /// </summary>
        private void lstViewScenes_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                foreach (ColumnHeader chh in lstViewScenes.Columns)
                {
                    chh.ImageIndex = 23;
                }
                // Provisional image, overwritten in both branches below.
                lstViewScenes.Columns[e.Column].ImageIndex = 22;

                if (e.Column == lvwSceneColumnSorter.SortColumn)
                {
                    if (lvwSceneColumnSorter.Order == SortOrder.Ascending)
                    {
                        lvwSceneColumnSorter.Order = SortOrder.Descending;
                        lstViewScenes.Columns[e.Column].ImageIndex = 22;
                    }
                    else
                    {
                        lvwSceneColumnSorter.Order = SortOrder.Ascending;
                        lstViewScenes.Columns[e.Column].ImageIndex = 21;
                    }
                }
                else
                {
                    lvwSceneColumnSorter.SortColumn = e.Column;
                    lvwSceneColumnSorter.Order = SortOrder.Ascending;
                    lstViewScenes.Columns[e.Column].ImageIndex = 21;
                }

                // Re-sorts with the updated sorter; any exception is ignored and leaves the
                // previous order.
                this.lstViewScenes.Sort();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same toggle rules as lstViewScenes_ColumnClick, applied to the favourites list and its
        /// own sorter.
        /// </summary>
        private void lstFavouriteScenes_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                foreach (ColumnHeader chh in lstFavouriteScenes.Columns)
                {
                    chh.ImageIndex = 23;
                }
                lstFavouriteScenes.Columns[e.Column].ImageIndex = 22;

                if (e.Column == lvwSceneColumnSorterFavourite.SortColumn)
                {
                    if (lvwSceneColumnSorterFavourite.Order == SortOrder.Ascending)
                    {
                        lvwSceneColumnSorterFavourite.Order = SortOrder.Descending;
                        lstFavouriteScenes.Columns[e.Column].ImageIndex = 22;
                    }
                    else
                    {
                        lvwSceneColumnSorterFavourite.Order = SortOrder.Ascending;
                        lstFavouriteScenes.Columns[e.Column].ImageIndex = 21;
                    }
                }
                else
                {
                    lvwSceneColumnSorterFavourite.SortColumn = e.Column;
                    lvwSceneColumnSorterFavourite.Order = SortOrder.Ascending;
                    lstFavouriteScenes.Columns[e.Column].ImageIndex = 21;
                }

                this.lstFavouriteScenes.Sort();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the on-screen scene after confirmation, through the ShowShapes window and that
        /// window's main form rather than this form's FrmMainForm. With ShowShapes unset nothing is
        /// closed, and the question is asked even when no scene is active.
        /// </summary>
        private void btnDeactivateCurrentScene_Click(object sender, EventArgs e)
        {
            try
            {
                error = new AppError(DEFS.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_ACTIVE_SCENE, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                    DEFS.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_ACTIVE_SCENE_DETAILS, DEFS.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_ACTIVE_SCENE_DETAILS,
                    DEFS.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_ACTIVE_SCENE_TEXT);
                error.HandleError(true, false);
                if (error.IsOkOrCancel)
                {
                    if (this._showShapes != null)
                    {
                        this._showShapes.CloseAllShapes();
                        this._showShapes.FrmMainForm.CurrentScene = null;
                    }
                }

            }
            catch (Exception)
            {
                // The message carries only the fixed details, not the exception text.
                error = new AppError(DEFS.ERROR_GUI_COULD_NOT_CLOSE_ACTIVE_SCENE, DEFS.ERROR_GUI_COULD_NOT_CLOSE_ACTIVE_SCENE_DETAILS,
                    DEFS.ERROR_GUI_COULD_NOT_CLOSE_ACTIVE_SCENE_DETAILS, DEFS.ERROR_GUI_COULD_NOT_CLOSE_ACTIVE_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Turns every tooltip on this form on or off at once through the shared toolTip1.
        /// </summary>
        public void ToolTipsEnable(bool enable)
        {
            this.toolTip1.Active = enable;
        }

        /// <summary>
        /// The scenes tab button duplicates within the normal scenes folder.
        /// </summary>
        private void btnDuplicateScene_Click(object sender, EventArgs e)
        {
            DuplicateScene(DEFS.DUPLICATE_MODE.SCENES);
        }

        /// <summary>
        /// Copies each selected scene of the chosen list into a new folder in the same root under a
        /// fresh identifier, then reloads that list. The copy gets the pictures and the scene file,
        /// and its document is rebuilt with the new identifier. A mode with no matching list does
        /// nothing.
        /// </summary>
        public void DuplicateScene(DEFS.DUPLICATE_MODE duplicateMode)
        {
            try
            {
                ListView lst = null;
                if (duplicateMode == DEFS.DUPLICATE_MODE.SCENES)
                {
                    lst = this.lstViewScenes;
                }
                else if (duplicateMode == DEFS.DUPLICATE_MODE.FAVOURITE_SCENES)
                {
                    lst = this.lstFavouriteScenes;
                }
                else if (duplicateMode == DEFS.DUPLICATE_MODE.RETRIEVED_SCENES)
                {
                    lst = this.lstRetrievedScenes;
                }
                if (lst == null)
                {
                    return;
                }
                if (lst.SelectedItems.Count == 0)
                {
                    error = new AppError(DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE, AppPrimaryDefs.ERROR_TYPE_INFO,
                        DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS, DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS,
                        DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                List<ListViewItem> lstViews = new List<ListViewItem>();
                foreach (ListViewItem itt in lst.SelectedItems)
                {
                    lstViews.Add(itt);
                }
                // The root defaults to the normal scenes folder and is replaced for the other two
                // modes, so it matches the list chosen above.
                string ownPath = CC.GetInstance().FolderUserDefinedScenes;
                if (duplicateMode == DEFS.DUPLICATE_MODE.FAVOURITE_SCENES)
                {
                    ownPath = CC.GetInstance().FolderUserDefinedFavouriteScenes;
                }
                if (duplicateMode == DEFS.DUPLICATE_MODE.RETRIEVED_SCENES)
                {
                    ownPath = CC.GetInstance().FolderUserDefinedRetrievedScenes;
                }
                foreach (ListViewItem itm in lstViews)
                {
                    if (itm.Tag != null && itm.Tag is WRAPPERS.AppScene)
                    {
                        WRAPPERS.AppScene sce = (WRAPPERS.AppScene)itm.Tag;
                        string sceneFolderFrom = System.IO.Path.Combine(ownPath, sce.SceneUniqueIdentifier);
                        string sceneFolderPicturesFolderFrom = System.IO.Path.Combine(sceneFolderFrom, "PICTURES");
                        string sceneFileFrom = System.IO.Path.Combine(sceneFolderFrom, sce.FileName);

                        // Two GUIDs joined by a hyphen form the new identifier, which is also the
                        // new folder name, so the copy gets a folder distinct from the source's.
                        string newSceneIdentifier = System.Guid.NewGuid().ToString() + "-" + System.Guid.NewGuid().ToString();
                        string sceneFolderTo = System.IO.Path.Combine(ownPath, newSceneIdentifier);
                        string sceneFolderFolderPicturesTo = System.IO.Path.Combine(sceneFolderTo, "PICTURES");
                        string sceneFile = System.IO.Path.Combine(sceneFolderTo, sce.FileName);

                        // Folder creation failures are swallowed; a missing target then makes the
                        // scene file copy below fail and go to the error branch.
                        if (!System.IO.Directory.Exists(sceneFolderTo))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(sceneFolderTo);
                            }
                            catch { }
                        }
                        if (!System.IO.Directory.Exists(sceneFolderFolderPicturesTo))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(sceneFolderFolderPicturesTo);
                            }
                            catch { }
                        }
                        //first copy background images from "Fromfolder" to "To folder"
                        try
                        {
                            // Pictures are copied one by one with each failure ignored; a source
                            // scene without a PICTURES folder copies none.
                            string[] filesFrom = System.IO.Directory.GetFiles(sceneFolderPicturesFolderFrom);
                            foreach (string s in filesFrom)
                            {
                                if (System.IO.File.Exists(s))
                                {
                                    try
                                    {
                                        string fileFrom = s;
                                        string name = System.IO.Path.GetFileName(fileFrom);
                                        string fileTo = System.IO.Path.Combine(sceneFolderFolderPicturesTo, name);
                                        System.IO.File.Copy(fileFrom, fileTo);
                                    }
                                    catch { }
                                }
                            }
                        }
                        catch { }
                        // The copy keeps the source's file name; ReadScene loads it, its
                        // identifier is replaced, and CreateXMLDocumentForScene rebuilds the
                        // document, which is saved at the path ReadScene reports.
                        try
                        {
                            //now copy the main scene document
                            System.IO.File.Copy(sceneFileFrom, sceneFile);
                            WRAPPERS.AppScene readScene = AppGuiFunction.ReadScene(sceneFile);
                            readScene.SceneUniqueIdentifier = newSceneIdentifier;
                            System.Xml.XmlDocument xDoc = gui.CreateXMLDocumentForScene(readScene);
                            xDoc.Save(readScene.FullFilePath);
                        }
                        catch (Exception)
                        {
                            // On failure the error is shown and the copied scene file is deleted;
                            // the new folder and any copied pictures are left as they are, and the
                            // loop goes on with the next scene.
                            error = new AppError(DEFS.ERROR_GUI_COULD_NOT_DUPLICATE_SCENE_SUCCESSFULLY,
                                DEFS.ERROR_GUI_COULD_NOT_DUPLICATE_SCENE_SUCCESSFULLY_DETAILS, DEFS.ERROR_GUI_COULD_NOT_DUPLICATE_SCENE_SUCCESSFULLY_DETAILS,
                                DEFS.ERROR_GUI_COULD_NOT_DUPLICATE_SCENE_SUCCESSFULLY_TEXT);
                            error.HandleError(true, false);
                            try
                            {
                                //delete duplicated scene
                                System.IO.File.Delete(sceneFile);
                            }
                            catch { }
                        }
                    }
                }
                //reload scenes list
                if (duplicateMode == DEFS.DUPLICATE_MODE.SCENES)
                {
                    // The list is reloaded from disk so the copies appear with their new
                    // identifiers.
                    this.lstViewScenes.Items.Clear();
                    LoadScenes(DEFS.LOAD_SCENES_TYPE.NORMAL_SCENES);
                }
                else if (duplicateMode == DEFS.DUPLICATE_MODE.FAVOURITE_SCENES)
                {
                    this.lstFavouriteScenes.Items.Clear();
                    LoadScenes(DEFS.LOAD_SCENES_TYPE.FAVOURITE_SCENES);
                }
                else if (duplicateMode == DEFS.DUPLICATE_MODE.RETRIEVED_SCENES)
                {
                    this.lstRetrievedScenes.Items.Clear();
                    LoadScenes(DEFS.LOAD_SCENES_TYPE.RETRIEVED_SCENES);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(DEFS.ERROR_GUI_COULD_NOT_DUPLICATE_SCENES, DEFS.ERROR_GUI_COULD_NOT_DUPLICATE_SCENES_DETAILS,
                    ex.Message + " " + ex.StackTrace, DEFS.ERROR_GUI_COULD_NOT_DUPLICATE_SCENES_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnDuplicateFavouriteScenes_Click(object sender, EventArgs e)
        {
            DuplicateScene(DEFS.DUPLICATE_MODE.FAVOURITE_SCENES);
        }

        /// <summary>
        /// Adds or updates a row in the retrieved list for a scene obtained elsewhere; nothing is
        /// written to disk.
        /// </summary>
        public void AddSceneToLocalOrOnlineListView(WRAPPERS.AppScene scene)
        {
            gui.AddOrUpdateSceneInScenesForm(this.lstRetrievedScenes, scene);
        }

        private void btnRetrievedToScenes_Click(object sender, EventArgs e)
        {
            MoveSceneToCustomScenesList(DEFS.MOVE_TO_SCENE_FROM.RETRIEVED);
        }

        /// <summary>
        /// Moves selected scenes from favourites or retrieved into the normal scenes folder. The
        /// to* paths point at the source (favourites, or retrieved in that mode) and the from*
        /// paths at the destination under the normal root: files are copied from the to* side into
        /// the from* side, then the to* side is emptied and deleted. The active scene is skipped
        /// and reported once at the end.
        /// </summary>
        public void MoveSceneToCustomScenesList(DEFS.MOVE_TO_SCENE_FROM moveFrom)
        {
            try
            {
                ListView lst = null;
                if (moveFrom == DEFS.MOVE_TO_SCENE_FROM.FAVOURITES)
                {
                    lst = this.lstFavouriteScenes;
                }
                else if (moveFrom == DEFS.MOVE_TO_SCENE_FROM.RETRIEVED)
                {
                    lst = this.lstRetrievedScenes;
                }
                // At least one row must be selected.
                if (lst.SelectedItems.Count == 0)
                {
                    error = new AppError(DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE, AppPrimaryDefs.ERROR_TYPE_INFO,
                        DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS, DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS,
                        DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                List<ListViewItem> lstViews = new List<ListViewItem>();
                foreach (ListViewItem itt in lst.SelectedItems)
                {
                    lstViews.Add(itt);
                }
                string ownPath = CC.GetInstance().FolderUserDefinedScenes;
                string favPath = CC.GetInstance().FolderUserDefinedFavouriteScenes;
                string retPath =  CC.GetInstance().FolderUserDefinedRetrievedScenes;
                bool activeSceneInSelection = false;

                foreach (ListViewItem itm in lstViews)
                {
                    if (itm.Tag != null && itm.Tag is WRAPPERS.AppScene)
                    {
                        WRAPPERS.AppScene sce = (WRAPPERS.AppScene)itm.Tag;
                        //check whether we are not moving the active scene on the screen...if so, ignore it...
                        if (FrmMainForm.CurrentScene != null)
                        {
                            // The active scene is skipped, not moved, and the loop goes on with
                            // the others; one message after the reload reports it.
                            if (FrmMainForm.CurrentScene.SceneUniqueIdentifier.ToUpper().Equals(sce.SceneUniqueIdentifier.ToUpper()))
                            {
                                activeSceneInSelection = true;
                                continue;
                            }
                        }
                        string fromSceneFolder = System.IO.Path.Combine(ownPath, sce.SceneUniqueIdentifier);
                        string fromSceneFolderPictures = System.IO.Path.Combine(fromSceneFolder, "PICTURES");
                        string fromSceneFile = System.IO.Path.Combine(fromSceneFolder, sce.FileName);

                        // Built for the favourites mode, then replaced below when the source is
                        // the retrieved list.
                        string toSceneFolder = System.IO.Path.Combine(favPath , sce.SceneUniqueIdentifier);
                        string toSceneFolderPictures = System.IO.Path.Combine(toSceneFolder, "PICTURES");
                        string toSceneFile = System.IO.Path.Combine(toSceneFolder, sce.FileName);

                        if (moveFrom == DEFS.MOVE_TO_SCENE_FROM.RETRIEVED)
                        {
                            toSceneFolder = System.IO.Path.Combine(retPath, sce.SceneUniqueIdentifier);
                            toSceneFolderPictures = System.IO.Path.Combine(toSceneFolder, "PICTURES");
                            toSceneFile = System.IO.Path.Combine(toSceneFolder, sce.FileName);
                        }
                        
                        // Destination folders under the normal root are created first, with
                        // failures swallowed.
                        if (!System.IO.Directory.Exists(fromSceneFolder))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(fromSceneFolder);
                            }
                            catch { }
                        }
                        if (!System.IO.Directory.Exists(fromSceneFolderPictures))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(fromSceneFolderPictures);
                            }
                            catch { }
                        }

                        //first move background images from "Fromfolder" to "To folder"
                        try
                        {
                            // Picture copies do not overwrite, so a same-named picture already in
                            // the destination is kept and that failure ignored.
                            string[] filesFrom = System.IO.Directory.GetFiles(toSceneFolderPictures);
                            foreach (string s in filesFrom)
                            {
                                if (System.IO.File.Exists(s))
                                {
                                    try
                                    {
                                        string fileFrom = s;
                                        string name = System.IO.Path.GetFileName(fileFrom);
                                        string fileTo = System.IO.Path.Combine(fromSceneFolderPictures , name);
                                        System.IO.File.Copy(fileFrom, fileTo);
                                    }
                                    catch { }
                                }
                            }
                        }
                        catch { }
                        // The scene file copy does overwrite, keeping the same file name at the
                        // destination.
                        try
                        {
                            //now move the main scene document. we apply this on purpose because all scenes have same format directory and file names structure
                            System.IO.File.Copy(toSceneFile, fromSceneFile,true);
                        }
                        catch { }
                        #region delete version
                        // Source cleanup runs innermost first, as in removal: scene file, picture
                        // files, PICTURES folder, then scene folder, each guarded on its own so
                        // one failure does not stop the next.
                        try
                        {
                            //delete original file
                            System.IO.File.Delete(toSceneFile);
                        }
                        catch { }
                        try
                        {
                            string[] filesFrom = System.IO.Directory.GetFiles(toSceneFolderPictures);
                            foreach (string z in filesFrom)
                            {
                                if (System.IO.File.Exists(z))
                                {
                                    try
                                    {
                                        System.IO.File.Delete(z);
                                    }
                                    catch { }
                                }
                            }
                        }
                        catch { }
                        try
                        {
                            if (System.IO.Directory.Exists(toSceneFolderPictures))
                            {
                                System.IO.Directory.Delete(toSceneFolderPictures);
                            }
                        }
                        catch { }
                        try
                        {
                            if (System.IO.Directory.Exists(toSceneFolder))
                            {
                                System.IO.Directory.Delete(toSceneFolder);
                            }
                        }
                        catch { }
                        #endregion
                    }
                }
                //reload the list
                this.lstViewScenes.Items.Clear();
                // The normal list is always reloaded, and the source list too, so both show the
                // folders as they now are.
                LoadScenes(DEFS.LOAD_SCENES_TYPE.NORMAL_SCENES);
                if (moveFrom == DEFS.MOVE_TO_SCENE_FROM.FAVOURITES)
                {
                    this.lstFavouriteScenes.Items.Clear();
                    LoadScenes(DEFS.LOAD_SCENES_TYPE.FAVOURITE_SCENES);
                }
                else if (moveFrom == DEFS.MOVE_TO_SCENE_FROM.RETRIEVED)
                {
                    this.lstRetrievedScenes.Items.Clear();
                    LoadScenes(DEFS.LOAD_SCENES_TYPE.RETRIEVED_SCENES);
                }
                if (activeSceneInSelection)
                {
                    error = new AppError(DEFS.ERROR_GUI_YOUR_SCENE_SELECTION_INCLUDES_THE_ACTIVE_SCENE_ON_SCREEN_WHICH_WAS_NOT_MOVED,
                        AppPrimaryDefs.ERROR_TYPE_INFO, DEFS.ERROR_GUI_YOUR_SCENE_SELECTION_INCLUDES_THE_ACTIVE_SCENE_ON_SCREEN_WHICH_WAS_NOT_MOVED_DETAILS,
                        DEFS.ERROR_GUI_YOUR_SCENE_SELECTION_INCLUDES_THE_ACTIVE_SCENE_ON_SCREEN_WHICH_WAS_NOT_MOVED_DETAILS,
                        DEFS.ERROR_GUI_YOUR_SCENE_SELECTION_INCLUDES_THE_ACTIVE_SCENE_ON_SCREEN_WHICH_WAS_NOT_MOVED_TEXT);
                    error.HandleError(true, false);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(DEFS.ERROR_GUI_COULD_NOT_ADD_SCENE_TO_NORMAL_SCENES, DEFS.ERROR_GUI_COULD_NOT_ADD_SCENE_TO_NORMAL_SCENES_DETAILS,
                    ex.Message + " " + ex.StackTrace, DEFS.ERROR_GUI_COULD_NOT_ADD_SCENE_TO_NORMAL_SCENES_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Moves selected scenes from the normal list, or from the retrieved list in that mode,
        /// into the favourites folder. Steps: create the destination folders, copy pictures without
        /// overwrite, copy the scene file with overwrite, then delete the source file, pictures and
        /// folders, each step guarded on its own. The active scene is skipped and reported once at
        /// the end.
        /// </summary>
        public void AddSceneToFavourites(DEFS.MOVE_SCENE_TO_FAVOURITES_FROM moveToFavouritesFrom)
        {
            try
            {
                // Any mode other than RETRIEVED_SCENES uses the normal list.
                ListView lst = this.lstViewScenes;
                if (moveToFavouritesFrom == DEFS.MOVE_SCENE_TO_FAVOURITES_FROM.RETRIEVED_SCENES)
                {
                    lst = this.lstRetrievedScenes;
                }
                if (lst.SelectedItems.Count == 0)
                {
                    error = new AppError(DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE, AppPrimaryDefs.ERROR_TYPE_INFO,
                        DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS, DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS,
                        DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                List<ListViewItem> lstViews = new List<ListViewItem>();
                foreach (ListViewItem itt in lst.SelectedItems)
                {
                    lstViews.Add(itt);
                }
                string ownPath = CC.GetInstance().FolderUserDefinedScenes;
                string favPath = CC.GetInstance().FolderUserDefinedFavouriteScenes;
                string retPath = CC.GetInstance().FolderUserDefinedRetrievedScenes;
                bool activeSceneInSelection = false;
                foreach (ListViewItem itm in lstViews)
                {
                    if (itm.Tag != null && itm.Tag is WRAPPERS.AppScene)
                    {
                        WRAPPERS.AppScene sce = (WRAPPERS.AppScene)itm.Tag;
                        //check whether we are not moving the active scene on the screen...if so, ignore it...
                        if (FrmMainForm.CurrentScene != null)
                        {
                            if (FrmMainForm.CurrentScene.SceneUniqueIdentifier.ToUpper().Equals(sce.SceneUniqueIdentifier.ToUpper()))
                            {
                                activeSceneInSelection = true;
                                continue;
                            }
                        }
                        string fromSceneFolder = System.IO.Path.Combine(ownPath, sce.SceneUniqueIdentifier);
                        string fromSceneFolderPictures = System.IO.Path.Combine(fromSceneFolder, "PICTURES");
                        string fromSceneFile = System.IO.Path.Combine(fromSceneFolder, sce.FileName);
                        // For retrieved scenes only the source root changes; the destination is
                        // favourites in both modes.
                        if (moveToFavouritesFrom == DEFS.MOVE_SCENE_TO_FAVOURITES_FROM.RETRIEVED_SCENES)
                        {
                            fromSceneFolder = System.IO.Path.Combine(retPath , sce.SceneUniqueIdentifier);
                            fromSceneFolderPictures = System.IO.Path.Combine(fromSceneFolder, "PICTURES");
                            fromSceneFile = System.IO.Path.Combine(fromSceneFolder, sce.FileName);
                        }


                        string toSceneFolder = System.IO.Path.Combine(favPath, sce.SceneUniqueIdentifier);
                        string toSceneFolderPictures = System.IO.Path.Combine(toSceneFolder, "PICTURES");
                        string toSceneFile = System.IO.Path.Combine(toSceneFolder, sce.FileName);

                        if (!System.IO.Directory.Exists(toSceneFolder))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(toSceneFolder);
                            }
                            catch { }
                        }
                        if (!System.IO.Directory.Exists(toSceneFolderPictures))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(toSceneFolderPictures);
                            }
                            catch { }
                        }

                        //first move background images from "Fromfolder" to "To folder"
                        try
                        {
                            string[] filesFrom = System.IO.Directory.GetFiles(fromSceneFolderPictures);
                            foreach (string s in filesFrom)
                            {
                                if (System.IO.File.Exists(s))
                                {
                                    try
                                    {
                                        string fileFrom = s;
                                        string name = System.IO.Path.GetFileName(fileFrom);
                                        string fileTo = System.IO.Path.Combine(toSceneFolderPictures, name);
                                        System.IO.File.Copy(fileFrom, fileTo);
                                    }
                                    catch { }
                                }
                            }
                        }
                        catch { }
                        try
                        {
                            //now move the main scene document
                            System.IO.File.Copy(fromSceneFile, toSceneFile,true);
                        }
                        catch { }

                        try
                        {
                            //delete original file
                            System.IO.File.Delete(fromSceneFile);
                        }
                        catch { }
                        try
                        {
                            string[] filesFrom = System.IO.Directory.GetFiles(fromSceneFolderPictures);
                            foreach (string z in filesFrom)
                            {
                                if (System.IO.File.Exists(z))
                                {
                                    try
                                    {
                                        System.IO.File.Delete(z);
                                    }
                                    catch { }
                                }
                            }
                        }
                        catch { }
                        try
                        {
                            if (System.IO.Directory.Exists(fromSceneFolderPictures))
                            {
                                System.IO.Directory.Delete(fromSceneFolderPictures);
                            }
                        }
                        catch { }
                        try
                        {
                            if (System.IO.Directory.Exists(fromSceneFolder))
                            {
                                System.IO.Directory.Delete(fromSceneFolder);
                            }
                        }
                        catch { }
                    }
                }
                //reload the list
                this.lstFavouriteScenes.Items.Clear();
                // Favourites is reloaded in every case, plus the list the scenes came from.
                LoadScenes(DEFS.LOAD_SCENES_TYPE.FAVOURITE_SCENES);
                if (moveToFavouritesFrom == DEFS.MOVE_SCENE_TO_FAVOURITES_FROM.CUSTOM_SCENES)
                {
                    this.lstViewScenes.Items.Clear();
                    LoadScenes(DEFS.LOAD_SCENES_TYPE.NORMAL_SCENES);
                }
                else if (moveToFavouritesFrom == DEFS.MOVE_SCENE_TO_FAVOURITES_FROM.RETRIEVED_SCENES)
                {
                    this.lstRetrievedScenes.Items.Clear();
                    LoadScenes(DEFS.LOAD_SCENES_TYPE.RETRIEVED_SCENES);
                }
                if (activeSceneInSelection)
                {
                    error = new AppError(DEFS.ERROR_GUI_YOUR_SCENE_SELECTION_INCLUDES_THE_ACTIVE_SCENE_ON_SCREEN_WHICH_WAS_NOT_MOVED,
                        AppPrimaryDefs.ERROR_TYPE_INFO, DEFS.ERROR_GUI_YOUR_SCENE_SELECTION_INCLUDES_THE_ACTIVE_SCENE_ON_SCREEN_WHICH_WAS_NOT_MOVED_DETAILS,
                        DEFS.ERROR_GUI_YOUR_SCENE_SELECTION_INCLUDES_THE_ACTIVE_SCENE_ON_SCREEN_WHICH_WAS_NOT_MOVED_DETAILS,
                        DEFS.ERROR_GUI_YOUR_SCENE_SELECTION_INCLUDES_THE_ACTIVE_SCENE_ON_SCREEN_WHICH_WAS_NOT_MOVED_TEXT);
                    error.HandleError(true, false);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(DEFS.ERROR_GUI_COULD_NOT_ADD_SCENE_TO_FAVOURITE, DEFS.ERROR_GUI_COULD_NOT_ADD_SCENE_TO_FAVOURITE_DETAILS,
                  ex.Message + " " + ex.StackTrace, DEFS.ERROR_GUI_COULD_NOT_ADD_SCENE_TO_FAVOURITE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnRetrievedToFavourites_Click(object sender, EventArgs e)
        {
            AddSceneToFavourites(DEFS.MOVE_SCENE_TO_FAVOURITES_FROM.RETRIEVED_SCENES);
        }

        private void btnDuplicateRetrievedScenes_Click(object sender, EventArgs e)
        {
            DuplicateScene(DEFS.DUPLICATE_MODE.RETRIEVED_SCENES);
        }

        /// <summary>
        /// Same toggle rules as lstViewScenes_ColumnClick, applied to the retrieved list and its
        /// own sorter.
        /// </summary>
        private void lstRetrievedScenes_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                foreach (ColumnHeader chh in lstRetrievedScenes.Columns)
                {
                    chh.ImageIndex = 23;
                }
                lstRetrievedScenes.Columns[e.Column].ImageIndex = 22;

                if (e.Column == lvwSceneColumnSorterRetrieved.SortColumn)
                {
                    if (lvwSceneColumnSorterRetrieved.Order == SortOrder.Ascending)
                    {
                        lvwSceneColumnSorterRetrieved.Order = SortOrder.Descending;
                        lstRetrievedScenes.Columns[e.Column].ImageIndex = 22;
                    }
                    else
                    {
                        lvwSceneColumnSorterRetrieved.Order = SortOrder.Ascending;
                        lstRetrievedScenes.Columns[e.Column].ImageIndex = 21;
                    }
                }
                else
                {
                    lvwSceneColumnSorterRetrieved.SortColumn = e.Column;
                    lvwSceneColumnSorterRetrieved.Order = SortOrder.Ascending;
                    lstRetrievedScenes.Columns[e.Column].ImageIndex = 21;
                }

                this.lstRetrievedScenes.Sort();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marking for publishing is only a yellow row background set here; nothing is written to
        /// disk, and any exception is ignored.
        /// </summary>
        private void markSelectedForPublishingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ListView lst = GetSelectedListView();
                if (lst.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem lvw in lst.SelectedItems)
                    {
                        lvw.BackColor = System.Drawing.Color.Yellow;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Marks every row of the current tab's list, selected or not.
        /// </summary>
        private void markAllForPublishingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListView lst = GetSelectedListView();
            foreach (ListViewItem lvw in lst.Items)
            {
                lvw.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Clearing resets the row to 242, 250, 254, the background colour InitializeComponent
        /// gives the scenes list and panels.
        /// </summary>
        private void clearSelectedForPublishingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ListView lst = GetSelectedListView();
                if (lst.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem lvw in lst.SelectedItems)
                    {
                        lvw.BackColor = System.Drawing.Color.FromArgb(242, 250, 254);
                    }
                }
            }
            catch
            { }
        }
        
        /// <summary>
        /// Collects scenes marked for publishing from all three lists whatever tab is selected:
        /// normal scenes first, then favourites, then retrieved.
        /// </summary>
        public List<WRAPPERS.AppScene> GetScenesToPublish()
        {
            List<WRAPPERS.AppScene> list = new List<WRAPPERS.AppScene>();
            list = gui.GetScenesMarkedForPublishing(this.lstViewScenes);
            list.AddRange(gui.GetScenesMarkedForPublishing(this.lstFavouriteScenes));
            list.AddRange(gui.GetScenesMarkedForPublishing(this.lstRetrievedScenes));
            return list;
        }

        /// <summary>
        /// Clears the marking on every row of the current tab's list.
        /// </summary>
        private void clearAllForPublishingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListView lst = GetSelectedListView();
            foreach (ListViewItem lvw in lst.Items)
            {
                lvw.BackColor = System.Drawing.Color.FromArgb(242, 250, 254);
            }

        }

        /// <summary>
        /// Maps the selected tab page to its list, or returns null when none matches; the activate
        /// and remove handlers test for that null.
        /// </summary>
        public ListView GetSelectedListView()
        {
            ListView lst = null;
            if (this.tabScenes.SelectedTab == this.tabPage1)
            {
                lst = this.lstViewScenes;
            }
            else if (this.tabScenes.SelectedTab == this.tabPage2)
            {
                lst = this.lstFavouriteScenes;
            }
            else if (this.tabScenes.SelectedTab == this.tabPage3)
            {
                lst = this.lstRetrievedScenes;
            }
            return lst;
        }

        /// <summary>
        /// Opens the folder of the first selected scene's file through the shell, only if that file
        /// exists; a missing file or null Tag does nothing, with no message.
        /// </summary>
        private void openContainingFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ListView lst = GetSelectedListView();
                if (lst.SelectedItems.Count == 0)
                {
                    error = new AppError(DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE, AppPrimaryDefs.ERROR_TYPE_WARNING,
                        DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS, DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS,
                        DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                ListViewItem lvwItem = lst.SelectedItems[0];
                // The cast lets a null Tag through as null, which the test below catches.
                WRAPPERS.AppScene scene = (WRAPPERS.AppScene)lvwItem.Tag;
                if (scene != null && scene.FullFilePath != null)
                {
                    if (System.IO.File.Exists(scene.FullFilePath))
                    {
                        string fol = System.IO.Path.GetDirectoryName(scene.FullFilePath);
                        System.Diagnostics.Process.Start(fol);
                    }
                }
            }
            catch(Exception ex)
            {
                error = new AppError(DEFS.ERROR_GUI_COULD_NOT_OPEN_CONTAINING_FOLDER, DEFS.ERROR_GUI_COULD_NOT_OPEN_CONTAINING_FOLDER_DETAILS,
                    ex.Message + " " + ex.StackTrace,DEFS.ERROR_GUI_COULD_NOT_OPEN_CONTAINING_FOLDER_TEXT);
                error.HandleError(true, false);
            }
        }

        private void openActualShapeFileUsingDefaultProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenShapeFile(DEFS.OPEN_SCENE_FILE_USING.DEFAULT);
        }

        /// <summary>
        /// Opens the first selected scene's file with the default program, Notepad or WordPad, only
        /// when the file exists. WordPad gets the path wrapped in quotes; Notepad gets it as it is.
        /// </summary>
        public void OpenShapeFile(DEFS.OPEN_SCENE_FILE_USING usingWhat)
        {
            try
            {
                ListView lst = GetSelectedListView();
                if (lst.SelectedItems.Count == 0)
                {
                    error = new AppError(DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE, AppPrimaryDefs.ERROR_TYPE_WARNING,
                        DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS, DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_DETAILS,
                        DEFS.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SCENE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                ListViewItem lvwItem = lst.SelectedItems[0];
                WRAPPERS.AppScene scene = (WRAPPERS.AppScene)lvwItem.Tag;
                if (scene != null && scene.FullFilePath != null)
                {
                    if (System.IO.File.Exists(scene.FullFilePath))
                    {
                        if (usingWhat == DEFS.OPEN_SCENE_FILE_USING.DEFAULT)
                        {
                            System.Diagnostics.Process.Start(scene.FullFilePath);
                        }
                        else if(usingWhat == DEFS.OPEN_SCENE_FILE_USING.NOTEPAD)
                        {
                            System.Diagnostics.Process.Start("notepad.exe", scene.FullFilePath);
                        }
                        else if (usingWhat == DEFS.OPEN_SCENE_FILE_USING.WORDPAD)
                        {
                            System.Diagnostics.Process.Start("wordpad.exe", "\"" + scene.FullFilePath + "\"");
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                error = new AppError(DEFS.ERROR_GUI_COULD_NOT_OPEN_SCENE_FILE, DEFS.ERROR_GUI_COULD_NOT_OPEN_SCENE_FILE_DETAILS,
                   ex.Message + " " + ex.StackTrace,DEFS.ERROR_GUI_COULD_NOT_OPEN_SCENE_FILE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void openActualShapeFileUsingNotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenShapeFile(DEFS.OPEN_SCENE_FILE_USING.NOTEPAD);
        }

        private void openActualShapeFileUsingWordpadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenShapeFile(DEFS.OPEN_SCENE_FILE_USING.WORDPAD);
        }

        public ListView NormalSceneListView
        {
            get { return this.lstViewScenes; }
        }

        /// <summary>
        /// Toggles the main button panel by its current visibility; the strip's right-hand button
        /// calls this too, so either edge of the strip works.
        /// </summary>
        private void btnPanelTop_Click(object sender, EventArgs e)
        {
            if (!this.pnlTop.Visible)
            {
                MakeTopPanel(true);
            }
            else
            {
                MakeTopPanel(false);
            }
        }

        /// <summary>
        /// Shows or hides pnlTop and sets both strip buttons to image 0 (up99.gif) when shown or 1
        /// (down99.gif) when hidden, keeping the icons in step with the panel.
        /// </summary>
        public void MakeTopPanel(bool visibleHidden)
        {
            if (visibleHidden)
            {
                this.pnlTop.Visible = true;
                this.btnPanelTop.ImageIndex= 0;
                this.btnPanelTop1.ImageIndex = 0;
            }
            else
            {
                this.pnlTop.Visible = false;
                this.btnPanelTop.ImageIndex = 1;
                this.btnPanelTop1.ImageIndex = 1;
            }
        }

        private void btnPanelTop1_Click(object sender, EventArgs e)
        {
            btnPanelTop_Click(sender, e);
        }

        /// <summary>
        /// Same toggle for the scenes tab button panel.
        /// </summary>
        private void btnScenesTop_Click(object sender, EventArgs e)
        {
            if (!this.pnlScenesTop.Visible)
            {
                MakeScenesTop(true);
            }
            else
            {
                MakeScenesTop(false);
            }
        }

        /// <summary>
        /// Same as MakeTopPanel for the scenes tab button panel and its two strip buttons.
        /// </summary>
        public void MakeScenesTop(bool visibleHidden)
        {
            if (visibleHidden)
            {
                this.pnlScenesTop.Visible = true;
                this.btnScenesTop.ImageIndex = 0;
                this.btnScenesTop1.ImageIndex = 0;
            }
            else
            {
                this.pnlScenesTop.Visible = false;
                this.btnScenesTop.ImageIndex = 1;
                this.btnScenesTop1.ImageIndex = 1;
            }
        }

        private void btnScenesTop1_Click(object sender, EventArgs e)
        {
            btnScenesTop_Click(sender, e);
        }

        /// <summary>
        /// Same toggle for the favourites tab button panel.
        /// </summary>
        private void btnFavouriteScenesTop_Click(object sender, EventArgs e)
        {
            if (!this.pnlFavouriteScenesTop.Visible)
            {
                MakeFavouriteScenesTop(true);
            }
            else
            {
                MakeFavouriteScenesTop(false);
            }
        }

        /// <summary>
        /// Same as MakeTopPanel for the favourites tab button panel and its two strip buttons.
        /// </summary>
        public void MakeFavouriteScenesTop(bool visibleHidden)
        {
            if (visibleHidden)
            {
                this.pnlFavouriteScenesTop.Visible = true;
                this.btnFavouriteScenesTop.ImageIndex = 0;
                this.btnFavouriteScenesTop1.ImageIndex = 0;
            }
            else
            {
                this.pnlFavouriteScenesTop.Visible = false;
                this.btnFavouriteScenesTop.ImageIndex = 1;
                this.btnFavouriteScenesTop1.ImageIndex = 1;
            }
        }

        private void btnFavouriteScenesTop1_Click(object sender, EventArgs e)
        {
            btnFavouriteScenesTop_Click(sender, e);
        }

        /// <summary>
        /// Same toggle for the retrieved tab button panel.
        /// </summary>
        private void btnRetrievedScenesTop_Click(object sender, EventArgs e)
        {
            if (!this.pnlRetrievedScenesTop.Visible)
            {
                MakeRetrievedScenesTop(true);
            }
            else
            {
                MakeRetrievedScenesTop(false);
            }
        }

        /// <summary>
        /// Same as MakeTopPanel for the retrieved tab button panel and its two strip buttons.
        /// </summary>
        public void MakeRetrievedScenesTop(bool visibleHidden)
        {
            if (visibleHidden)
            {
                this.pnlRetrievedScenesTop.Visible = true;
                this.btnRetrievedScenesTop.ImageIndex = 0;
                this.btnRetrievedScenesTop1.ImageIndex = 0;
            }
            else
            {
                this.pnlRetrievedScenesTop.Visible = false;
                this.btnRetrievedScenesTop.ImageIndex = 1;
                this.btnRetrievedScenesTop1.ImageIndex = 1;
            }
        }

        private void btnRetrievedScenesTop1_Click(object sender, EventArgs e)
        {
            btnRetrievedScenesTop_Click(sender, e);
        }

        /// <summary>
        /// On Load the main and scenes panels are toggled through their click handlers, so the
        /// result depends on the Visible value read at that moment, while the favourites and
        /// retrieved panels are hidden directly with the down icon.
        /// </summary>
        private void frmScenes_Load(object sender, EventArgs e)
        {
            btnPanelTop_Click(null, null);
            btnScenesTop_Click(null, null);
            this.pnlFavouriteScenesTop.Visible = false;
            this.btnFavouriteScenesTop.ImageIndex = 1;
            this.btnFavouriteScenesTop1.ImageIndex = 1;
            this.pnlRetrievedScenesTop.Visible = false;
            this.btnRetrievedScenesTop.ImageIndex = 1;
            this.btnRetrievedScenesTop1.ImageIndex = 1;
        }

        /// <summary>
        /// Makes all four toggle strips visible, so each button panel can be reopened from its
        /// strip.
        /// </summary>
        public void ShowHideActualCollapsiblePanels(bool showHide)
        {
            this.pnlTopBelow.Visible = true;
            this.pnlScenesTopBelow.Visible = true;
            this.pnlFavouriteScenesTopBelow.Visible = true;
            this.pnlRetrievedScenesTopBelow.Visible = true;
        }

        /// <summary>
        /// Shows or hides all four button panels together, with their icons; the toggle strips are
        /// made visible in both cases.
        /// </summary>
        public void ShowHidePanelsIncludingCollapsible(bool showHide)
        {
            if (showHide)
            {
                MakeTopPanel(true);
                this.pnlTopBelow.Visible = true;
                MakeScenesTop(true);
                this.pnlScenesTopBelow.Visible = true;
                MakeFavouriteScenesTop(true);
                this.pnlFavouriteScenesTopBelow.Visible = true;
                MakeRetrievedScenesTop(true);
                this.pnlRetrievedScenesTopBelow.Visible = true;
            }
            else
            {
                MakeTopPanel(false);
                this.pnlTopBelow.Visible = true;
                MakeScenesTop(false);
                this.pnlScenesTopBelow.Visible = true;
                MakeFavouriteScenesTop(false);
                this.pnlFavouriteScenesTopBelow.Visible = true;
                MakeRetrievedScenesTop(false);
                this.pnlRetrievedScenesTopBelow.Visible = true;
            }
        }

        /// <summary>
        /// Context menu items forward to the button handlers with null arguments, which those
        /// handlers do not read.
        /// </summary>
        private void activateSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnActivateScene_Click(null, null);
        }

        private void scenePropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnModifySceneProperties_Click(null, null);
        }

        private void closeActiveSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnDeactivateCurrentScene_Click(null, null);
        }

        private void removeScenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnRemoveScenes_Click(null, null);
        }

        private void refreshScenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnRefreshScenes_Click(null, null);
        }

        /// <summary>
        /// Picks the duplicate mode from the selected tab, matching the three duplicate buttons.
        /// </summary>
        private void duplicateScenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.tabScenes.SelectedTab == this.tabPage1)
            {
                DuplicateScene(DEFS.DUPLICATE_MODE.SCENES);
            }
            else if (this.tabScenes.SelectedTab == this.tabPage2)
            {
                DuplicateScene(DEFS.DUPLICATE_MODE.FAVOURITE_SCENES);
            }
            else if (this.tabScenes.SelectedTab == this.tabPage3)
            {
                DuplicateScene(DEFS.DUPLICATE_MODE.RETRIEVED_SCENES);
            }
        }

        /// <summary>
        /// On the scenes tab nothing happens, since those scenes are already in the normal list.
        /// </summary>
        private void moveToScenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.tabScenes.SelectedTab == this.tabPage2)
            {
                MoveSceneToCustomScenesList(DEFS.MOVE_TO_SCENE_FROM.FAVOURITES);
            }
            else if (this.tabScenes.SelectedTab == this.tabPage3)
            {
                MoveSceneToCustomScenesList(DEFS.MOVE_TO_SCENE_FROM.RETRIEVED);
            }
        }

        /// <summary>
        /// On the favourites tab nothing happens, since those scenes are already favourites.
        /// </summary>
        private void moveToFavouritesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.tabScenes.SelectedTab == this.tabPage1)
            {
                AddSceneToFavourites(DEFS.MOVE_SCENE_TO_FAVOURITES_FROM.CUSTOM_SCENES);
            }
            else if (this.tabScenes.SelectedTab == this.tabPage3)
            {
                AddSceneToFavourites(DEFS.MOVE_SCENE_TO_FAVOURITES_FROM.RETRIEVED_SCENES);
            }
        }
    }
}
