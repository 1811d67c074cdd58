namespace GarmeDor.ScreenShapes
{
    partial class frmElementDragger
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmElementDragger));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addNewDraggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateShapeAndApplyEachSelectedColorFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byBrowsingToAFolderAndSettingEachImageFoundThereInANewShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.saveSceneAsImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSceneAsImageSelectImageNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.publishSceneToFacebookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toggleSceneCornersAffectsAllShapesAndNewScenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.closeActiveSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherActionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allControlsWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSceneOnDesktopAsPNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.takeSnapshotFromUnderTheCurrentShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enterTextControllerWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showMagnifierWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controllerWindowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showSceneControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showImageFiltersWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showImageRotateControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsFormsWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawingWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.publishWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.pasteControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.changeShapeToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.circleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyRhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTriangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTriangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTriangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTriangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.horizontalLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parallelogramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parallelogramLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parallelogramDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parallelogramUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trapezoidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trapezoidLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trapezoidDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trapezoidRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clickThroughOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeShapeClickThroughAbleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.makeAllShapesClickableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeShapesSameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeAllSameColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeShapesSameOpacityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeShapesSameBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setBackgroundImageToCurrentImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getBackgroundImageFromAnotherShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setBackgroundImageLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageLayoutCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageLayoutNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageLayoutStretchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageLayoutTileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageLayoutZoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setImageSizeToSizeOfContainerShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.takeSnapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.takeScreenSnapshotAndSetAsBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveOriginalBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filteredImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filteredImageDependingOnRegionAndTransparencyKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.originalImageToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filteredImageToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filteredImageDependingOnRegionAndTranparencyKeyToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.colorFiltersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attachRotateControlToMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearTransparencyKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.addDianaAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addPredefinedImagesAsBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.whenChangingColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whenChangingColorChangeTextColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickColorPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.textRelatedOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textPositioningControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.positionTheTextControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.enterTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickFontPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.startNewDraggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elementPropertiesWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.closeAllShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.closeDraggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ctxMenuAddedControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectThisAsTheCurrentContainerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.duplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.arrangeAllControlsLeftToRightAndThenTopToBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bringToFrontToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableAllControlsSameLevelAsThisOneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxDraggers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.enableControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableAllControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableAllControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxGradient = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.drawLinearGradientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawRectangularGradientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawCircularGradientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawFullCircularGradientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.selectColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ctxMenuAddedControl.SuspendLayout();
            this.ctxDraggers.SuspendLayout();
            this.ctxGradient.SuspendLayout();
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
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewDraggerToolStripMenuItem,
            this.arrangeShapesToolStripMenuItem,
            this.sceneToolStripMenuItem,
            this.otherActionsToolStripMenuItem,
            this.toolStripSeparator7,
            this.changeShapeToToolStripMenuItem,
            this.clickThroughOptionsToolStripMenuItem,
            this.makeShapesSameToolStripMenuItem,
            this.backgroundImageToolStripMenuItem,
            this.toolStripSeparator3,
            this.whenChangingColorToolStripMenuItem,
            this.colorPickerToolStripMenuItem,
            this.quickColorPickerToolStripMenuItem,
            this.toolStripSeparator9,
            this.textRelatedOptionsToolStripMenuItem,
            this.quickFontPickerToolStripMenuItem,
            this.toolStripSeparator1,
            this.startNewDraggerToolStripMenuItem,
            this.elementPropertiesWindowToolStripMenuItem,
            this.toolStripSeparator2,
            this.sendToBackToolStripMenuItem,
            this.bringToFrontToolStripMenuItem,
            this.toolStripSeparator4,
            this.closeAllShapesToolStripMenuItem,
            this.toolStripSeparator5,
            this.closeDraggerToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(209, 464);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // addNewDraggerToolStripMenuItem
            // 
            this.addNewDraggerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.duplicateShapeAndApplyEachSelectedColorFilterToolStripMenuItem,
            this.byBrowsingToAFolderAndSettingEachImageFoundThereInANewShapeToolStripMenuItem});
            this.addNewDraggerToolStripMenuItem.Name = "addNewDraggerToolStripMenuItem";
            this.addNewDraggerToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.addNewDraggerToolStripMenuItem.Text = "Duplicate Shape";
            this.addNewDraggerToolStripMenuItem.Click += new System.EventHandler(this.addNewDraggerToolStripMenuItem_Click);
            // 
            // duplicateShapeAndApplyEachSelectedColorFilterToolStripMenuItem
            // 
            this.duplicateShapeAndApplyEachSelectedColorFilterToolStripMenuItem.Name = "duplicateShapeAndApplyEachSelectedColorFilterToolStripMenuItem";
            this.duplicateShapeAndApplyEachSelectedColorFilterToolStripMenuItem.Size = new System.Drawing.Size(463, 22);
            this.duplicateShapeAndApplyEachSelectedColorFilterToolStripMenuItem.Text = "And Apply Each Selected Color Filter";
            this.duplicateShapeAndApplyEachSelectedColorFilterToolStripMenuItem.Click += new System.EventHandler(this.duplicateShapeAndApplyEachSelectedColorFilterToolStripMenuItem_Click);
            // 
            // byBrowsingToAFolderAndSettingEachImageFoundThereInANewShapeToolStripMenuItem
            // 
            this.byBrowsingToAFolderAndSettingEachImageFoundThereInANewShapeToolStripMenuItem.Name = "byBrowsingToAFolderAndSettingEachImageFoundThereInANewShapeToolStripMenuItem";
            this.byBrowsingToAFolderAndSettingEachImageFoundThereInANewShapeToolStripMenuItem.Size = new System.Drawing.Size(463, 22);
            this.byBrowsingToAFolderAndSettingEachImageFoundThereInANewShapeToolStripMenuItem.Text = "By Browsing To A Folder And Setting Each Image Found There In A New Shape";
            this.byBrowsingToAFolderAndSettingEachImageFoundThereInANewShapeToolStripMenuItem.Click += new System.EventHandler(this.byBrowsingToAFolderAndSettingEachImageFoundThereInANewShapeToolStripMenuItem_Click);
            // 
            // arrangeShapesToolStripMenuItem
            // 
            this.arrangeShapesToolStripMenuItem.Name = "arrangeShapesToolStripMenuItem";
            this.arrangeShapesToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.arrangeShapesToolStripMenuItem.Text = "Arrange Shapes";
            this.arrangeShapesToolStripMenuItem.Click += new System.EventHandler(this.arrangeShapesToolStripMenuItem_Click);
            // 
            // sceneToolStripMenuItem
            // 
            this.sceneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveSceneToolStripMenuItem,
            this.toolStripSeparator12,
            this.saveSceneAsImageToolStripMenuItem,
            this.saveSceneAsImageSelectImageNameToolStripMenuItem,
            this.publishSceneToFacebookToolStripMenuItem,
            this.toolStripSeparator13,
            this.toggleSceneCornersAffectsAllShapesAndNewScenesToolStripMenuItem,
            this.toolStripSeparator14,
            this.closeActiveSceneToolStripMenuItem});
            this.sceneToolStripMenuItem.Name = "sceneToolStripMenuItem";
            this.sceneToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.sceneToolStripMenuItem.Text = "Scene";
            // 
            // saveSceneToolStripMenuItem
            // 
            this.saveSceneToolStripMenuItem.Name = "saveSceneToolStripMenuItem";
            this.saveSceneToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.saveSceneToolStripMenuItem.Text = "Save Scene (For Future Access)";
            this.saveSceneToolStripMenuItem.Click += new System.EventHandler(this.saveSceneToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(368, 6);
            // 
            // saveSceneAsImageToolStripMenuItem
            // 
            this.saveSceneAsImageToolStripMenuItem.Name = "saveSceneAsImageToolStripMenuItem";
            this.saveSceneAsImageToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.saveSceneAsImageToolStripMenuItem.Text = "Save Scene As Image (Using Scene Name As Image Name)";
            this.saveSceneAsImageToolStripMenuItem.Click += new System.EventHandler(this.saveSceneAsImageToolStripMenuItem_Click);
            // 
            // saveSceneAsImageSelectImageNameToolStripMenuItem
            // 
            this.saveSceneAsImageSelectImageNameToolStripMenuItem.Name = "saveSceneAsImageSelectImageNameToolStripMenuItem";
            this.saveSceneAsImageSelectImageNameToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.saveSceneAsImageSelectImageNameToolStripMenuItem.Text = "Save Scene As Image (Select Image Name)";
            this.saveSceneAsImageSelectImageNameToolStripMenuItem.Click += new System.EventHandler(this.saveSceneAsImageSelectImageNameToolStripMenuItem_Click);
            // 
            // publishSceneToFacebookToolStripMenuItem
            // 
            this.publishSceneToFacebookToolStripMenuItem.Name = "publishSceneToFacebookToolStripMenuItem";
            this.publishSceneToFacebookToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.publishSceneToFacebookToolStripMenuItem.Text = "Publish Scene To Facebook (You Need To Login First)";
            this.publishSceneToFacebookToolStripMenuItem.Visible = false;
            this.publishSceneToFacebookToolStripMenuItem.Click += new System.EventHandler(this.publishSceneToFacebookToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(368, 6);
            // 
            // toggleSceneCornersAffectsAllShapesAndNewScenesToolStripMenuItem
            // 
            this.toggleSceneCornersAffectsAllShapesAndNewScenesToolStripMenuItem.Name = "toggleSceneCornersAffectsAllShapesAndNewScenesToolStripMenuItem";
            this.toggleSceneCornersAffectsAllShapesAndNewScenesToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.toggleSceneCornersAffectsAllShapesAndNewScenesToolStripMenuItem.Text = "Toggle Scene Corners (Affects All Shapes And New Scenes)";
            this.toggleSceneCornersAffectsAllShapesAndNewScenesToolStripMenuItem.Click += new System.EventHandler(this.toggleSceneCornersAffectsAllShapesAndNewScenesToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(368, 6);
            // 
            // closeActiveSceneToolStripMenuItem
            // 
            this.closeActiveSceneToolStripMenuItem.Name = "closeActiveSceneToolStripMenuItem";
            this.closeActiveSceneToolStripMenuItem.Size = new System.Drawing.Size(371, 22);
            this.closeActiveSceneToolStripMenuItem.Text = "Close Active Scene";
            this.closeActiveSceneToolStripMenuItem.Click += new System.EventHandler(this.closeActiveSceneToolStripMenuItem_Click);
            // 
            // otherActionsToolStripMenuItem
            // 
            this.otherActionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allControlsWindowToolStripMenuItem,
            this.saveSceneOnDesktopAsPNGToolStripMenuItem,
            this.takeSnapshotFromUnderTheCurrentShapeToolStripMenuItem,
            this.enterTextControllerWindowToolStripMenuItem,
            this.showMagnifierWindowToolStripMenuItem,
            this.controllerWindowsToolStripMenuItem,
            this.toolStripSeparator21,
            this.pasteControlToolStripMenuItem});
            this.otherActionsToolStripMenuItem.Name = "otherActionsToolStripMenuItem";
            this.otherActionsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.otherActionsToolStripMenuItem.Text = "Other Actions";
            // 
            // allControlsWindowToolStripMenuItem
            // 
            this.allControlsWindowToolStripMenuItem.Name = "allControlsWindowToolStripMenuItem";
            this.allControlsWindowToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.allControlsWindowToolStripMenuItem.Text = "All Controls Window";
            this.allControlsWindowToolStripMenuItem.Click += new System.EventHandler(this.allControlsWindowToolStripMenuItem_Click);
            // 
            // saveSceneOnDesktopAsPNGToolStripMenuItem
            // 
            this.saveSceneOnDesktopAsPNGToolStripMenuItem.Name = "saveSceneOnDesktopAsPNGToolStripMenuItem";
            this.saveSceneOnDesktopAsPNGToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.saveSceneOnDesktopAsPNGToolStripMenuItem.Text = "Save Scene On Desktop As PNG";
            this.saveSceneOnDesktopAsPNGToolStripMenuItem.Click += new System.EventHandler(this.saveSceneOnDesktopAsPNGToolStripMenuItem_Click);
            // 
            // takeSnapshotFromUnderTheCurrentShapeToolStripMenuItem
            // 
            this.takeSnapshotFromUnderTheCurrentShapeToolStripMenuItem.Name = "takeSnapshotFromUnderTheCurrentShapeToolStripMenuItem";
            this.takeSnapshotFromUnderTheCurrentShapeToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.takeSnapshotFromUnderTheCurrentShapeToolStripMenuItem.Text = "Take Snapshot From Under The Current Shape";
            this.takeSnapshotFromUnderTheCurrentShapeToolStripMenuItem.Click += new System.EventHandler(this.takeSnapshotFromUnderTheCurrentShapeToolStripMenuItem_Click);
            // 
            // enterTextControllerWindowToolStripMenuItem
            // 
            this.enterTextControllerWindowToolStripMenuItem.Name = "enterTextControllerWindowToolStripMenuItem";
            this.enterTextControllerWindowToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.enterTextControllerWindowToolStripMenuItem.Text = "Enter Text";
            this.enterTextControllerWindowToolStripMenuItem.Click += new System.EventHandler(this.enterTextControllerWindowToolStripMenuItem_Click);
            // 
            // showMagnifierWindowToolStripMenuItem
            // 
            this.showMagnifierWindowToolStripMenuItem.Name = "showMagnifierWindowToolStripMenuItem";
            this.showMagnifierWindowToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.showMagnifierWindowToolStripMenuItem.Text = "Magnifier Window";
            this.showMagnifierWindowToolStripMenuItem.Click += new System.EventHandler(this.showMagnifierWindowToolStripMenuItem_Click);
            // 
            // controllerWindowsToolStripMenuItem
            // 
            this.controllerWindowsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showSceneControllerToolStripMenuItem,
            this.showImageFiltersWindowToolStripMenuItem,
            this.showImageRotateControllerToolStripMenuItem,
            this.imageMapToolStripMenuItem,
            this.windowsFormsWindowToolStripMenuItem,
            this.drawingWindowToolStripMenuItem,
            this.publishWindowToolStripMenuItem,
            this.toolStripSeparator24,
            this.settingsToolStripMenuItem,
            this.licenseToolStripMenuItem,
            this.forumToolStripMenuItem,
            this.supportToolStripMenuItem});
            this.controllerWindowsToolStripMenuItem.Name = "controllerWindowsToolStripMenuItem";
            this.controllerWindowsToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.controllerWindowsToolStripMenuItem.Text = "Other Controller Windows";
            // 
            // showSceneControllerToolStripMenuItem
            // 
            this.showSceneControllerToolStripMenuItem.Name = "showSceneControllerToolStripMenuItem";
            this.showSceneControllerToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.showSceneControllerToolStripMenuItem.Text = "Scene Controller";
            this.showSceneControllerToolStripMenuItem.Click += new System.EventHandler(this.showSceneControllerToolStripMenuItem_Click);
            // 
            // showImageFiltersWindowToolStripMenuItem
            // 
            this.showImageFiltersWindowToolStripMenuItem.Name = "showImageFiltersWindowToolStripMenuItem";
            this.showImageFiltersWindowToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.showImageFiltersWindowToolStripMenuItem.Text = "Image Filters Window";
            this.showImageFiltersWindowToolStripMenuItem.Click += new System.EventHandler(this.showImageFiltersWindowToolStripMenuItem_Click);
            // 
            // showImageRotateControllerToolStripMenuItem
            // 
            this.showImageRotateControllerToolStripMenuItem.Name = "showImageRotateControllerToolStripMenuItem";
            this.showImageRotateControllerToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.showImageRotateControllerToolStripMenuItem.Text = "Image Rotate Controller";
            this.showImageRotateControllerToolStripMenuItem.Click += new System.EventHandler(this.showImageRotateControllerToolStripMenuItem_Click);
            // 
            // imageMapToolStripMenuItem
            // 
            this.imageMapToolStripMenuItem.Name = "imageMapToolStripMenuItem";
            this.imageMapToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.imageMapToolStripMenuItem.Text = "Scene Image Map";
            this.imageMapToolStripMenuItem.Click += new System.EventHandler(this.imageMapToolStripMenuItem_Click);
            // 
            // windowsFormsWindowToolStripMenuItem
            // 
            this.windowsFormsWindowToolStripMenuItem.Name = "windowsFormsWindowToolStripMenuItem";
            this.windowsFormsWindowToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.windowsFormsWindowToolStripMenuItem.Text = "Windows Forms Window";
            this.windowsFormsWindowToolStripMenuItem.Click += new System.EventHandler(this.windowsFormsWindowToolStripMenuItem_Click);
            // 
            // drawingWindowToolStripMenuItem
            // 
            this.drawingWindowToolStripMenuItem.Name = "drawingWindowToolStripMenuItem";
            this.drawingWindowToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.drawingWindowToolStripMenuItem.Text = "Drawing Window";
            this.drawingWindowToolStripMenuItem.Click += new System.EventHandler(this.drawingWindowToolStripMenuItem_Click);
            // 
            // publishWindowToolStripMenuItem
            // 
            this.publishWindowToolStripMenuItem.Name = "publishWindowToolStripMenuItem";
            this.publishWindowToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.publishWindowToolStripMenuItem.Text = "Publish Window";
            this.publishWindowToolStripMenuItem.Click += new System.EventHandler(this.publishWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(198, 6);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.settingsToolStripMenuItem.Text = "Settings Window";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            this.licenseToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.licenseToolStripMenuItem.Text = "License Window";
            this.licenseToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuItem_Click);
            // 
            // forumToolStripMenuItem
            // 
            this.forumToolStripMenuItem.Name = "forumToolStripMenuItem";
            this.forumToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.forumToolStripMenuItem.Text = "Forum";
            this.forumToolStripMenuItem.Click += new System.EventHandler(this.forumToolStripMenuItem_Click);
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.supportToolStripMenuItem.Text = "Support";
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(306, 6);
            // 
            // pasteControlToolStripMenuItem
            // 
            this.pasteControlToolStripMenuItem.Name = "pasteControlToolStripMenuItem";
            this.pasteControlToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.pasteControlToolStripMenuItem.Text = "Paste";
            this.pasteControlToolStripMenuItem.Click += new System.EventHandler(this.pasteControlToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(205, 6);
            // 
            // changeShapeToToolStripMenuItem
            // 
            this.changeShapeToToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.circleToolStripMenuItem,
            this.ellipseToolStripMenuItem,
            this.rectangleToolStripMenuItem,
            this.rhombusToolStripMenuItem,
            this.triangleUpToolStripMenuItem,
            this.triangleDownToolStripMenuItem,
            this.triangleLeftToolStripMenuItem,
            this.triangleRightToolStripMenuItem,
            this.verticalLinesToolStripMenuItem,
            this.horizontalLinesToolStripMenuItem,
            this.parallelogramToolStripMenuItem,
            this.trapezoidToolStripMenuItem});
            this.changeShapeToToolStripMenuItem.Name = "changeShapeToToolStripMenuItem";
            this.changeShapeToToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.changeShapeToToolStripMenuItem.Text = "Change Shape To";
            // 
            // circleToolStripMenuItem
            // 
            this.circleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyCircleToolStripMenuItem});
            this.circleToolStripMenuItem.Name = "circleToolStripMenuItem";
            this.circleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.circleToolStripMenuItem.Text = "Circle";
            this.circleToolStripMenuItem.Click += new System.EventHandler(this.circleToolStripMenuItem_Click);
            // 
            // emptyCircleToolStripMenuItem
            // 
            this.emptyCircleToolStripMenuItem.Name = "emptyCircleToolStripMenuItem";
            this.emptyCircleToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.emptyCircleToolStripMenuItem.Text = "Empty Circle";
            this.emptyCircleToolStripMenuItem.Click += new System.EventHandler(this.emptyCircleToolStripMenuItem_Click);
            // 
            // ellipseToolStripMenuItem
            // 
            this.ellipseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyEllipseToolStripMenuItem});
            this.ellipseToolStripMenuItem.Name = "ellipseToolStripMenuItem";
            this.ellipseToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.ellipseToolStripMenuItem.Text = "Ellipse";
            this.ellipseToolStripMenuItem.Click += new System.EventHandler(this.ellipseToolStripMenuItem_Click);
            // 
            // emptyEllipseToolStripMenuItem
            // 
            this.emptyEllipseToolStripMenuItem.Name = "emptyEllipseToolStripMenuItem";
            this.emptyEllipseToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.emptyEllipseToolStripMenuItem.Text = "Empty Ellipse";
            this.emptyEllipseToolStripMenuItem.Click += new System.EventHandler(this.emptyEllipseToolStripMenuItem_Click);
            // 
            // rectangleToolStripMenuItem
            // 
            this.rectangleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyRectangleToolStripMenuItem});
            this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
            this.rectangleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.rectangleToolStripMenuItem.Text = "Rectangle";
            this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.rectangleToolStripMenuItem_Click);
            // 
            // emptyRectangleToolStripMenuItem
            // 
            this.emptyRectangleToolStripMenuItem.Name = "emptyRectangleToolStripMenuItem";
            this.emptyRectangleToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.emptyRectangleToolStripMenuItem.Text = "Empty Rectangle";
            this.emptyRectangleToolStripMenuItem.Click += new System.EventHandler(this.emptyRectangleToolStripMenuItem_Click);
            // 
            // rhombusToolStripMenuItem
            // 
            this.rhombusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyRhombusToolStripMenuItem});
            this.rhombusToolStripMenuItem.Name = "rhombusToolStripMenuItem";
            this.rhombusToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.rhombusToolStripMenuItem.Text = "Rhombus";
            this.rhombusToolStripMenuItem.Click += new System.EventHandler(this.rhombusToolStripMenuItem_Click);
            // 
            // emptyRhombusToolStripMenuItem
            // 
            this.emptyRhombusToolStripMenuItem.Name = "emptyRhombusToolStripMenuItem";
            this.emptyRhombusToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.emptyRhombusToolStripMenuItem.Text = "Empty Rhombus";
            this.emptyRhombusToolStripMenuItem.Click += new System.EventHandler(this.emptyRhombusToolStripMenuItem_Click);
            // 
            // triangleUpToolStripMenuItem
            // 
            this.triangleUpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleUpToolStripMenuItem});
            this.triangleUpToolStripMenuItem.Name = "triangleUpToolStripMenuItem";
            this.triangleUpToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.triangleUpToolStripMenuItem.Text = "Triangle Up";
            this.triangleUpToolStripMenuItem.Click += new System.EventHandler(this.triangleUpToolStripMenuItem_Click);
            // 
            // emptyTriangleUpToolStripMenuItem
            // 
            this.emptyTriangleUpToolStripMenuItem.Name = "emptyTriangleUpToolStripMenuItem";
            this.emptyTriangleUpToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.emptyTriangleUpToolStripMenuItem.Text = "Empty Triangle Up";
            this.emptyTriangleUpToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleUpToolStripMenuItem_Click);
            // 
            // triangleDownToolStripMenuItem
            // 
            this.triangleDownToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleDownToolStripMenuItem});
            this.triangleDownToolStripMenuItem.Name = "triangleDownToolStripMenuItem";
            this.triangleDownToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.triangleDownToolStripMenuItem.Text = "Triangle Down";
            this.triangleDownToolStripMenuItem.Click += new System.EventHandler(this.triangleDownToolStripMenuItem_Click);
            // 
            // emptyTriangleDownToolStripMenuItem
            // 
            this.emptyTriangleDownToolStripMenuItem.Name = "emptyTriangleDownToolStripMenuItem";
            this.emptyTriangleDownToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.emptyTriangleDownToolStripMenuItem.Text = "Empty Triangle Down";
            this.emptyTriangleDownToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleDownToolStripMenuItem_Click);
            // 
            // triangleLeftToolStripMenuItem
            // 
            this.triangleLeftToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleLeftToolStripMenuItem});
            this.triangleLeftToolStripMenuItem.Name = "triangleLeftToolStripMenuItem";
            this.triangleLeftToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.triangleLeftToolStripMenuItem.Text = "Triangle Left";
            this.triangleLeftToolStripMenuItem.Click += new System.EventHandler(this.triangleLeftToolStripMenuItem_Click);
            // 
            // emptyTriangleLeftToolStripMenuItem
            // 
            this.emptyTriangleLeftToolStripMenuItem.Name = "emptyTriangleLeftToolStripMenuItem";
            this.emptyTriangleLeftToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.emptyTriangleLeftToolStripMenuItem.Text = "Empty Triangle Left";
            this.emptyTriangleLeftToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleLeftToolStripMenuItem_Click);
            // 
            // triangleRightToolStripMenuItem
            // 
            this.triangleRightToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleRightToolStripMenuItem});
            this.triangleRightToolStripMenuItem.Name = "triangleRightToolStripMenuItem";
            this.triangleRightToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.triangleRightToolStripMenuItem.Text = "Triangle Right";
            this.triangleRightToolStripMenuItem.Click += new System.EventHandler(this.triangleRightToolStripMenuItem_Click);
            // 
            // emptyTriangleRightToolStripMenuItem
            // 
            this.emptyTriangleRightToolStripMenuItem.Name = "emptyTriangleRightToolStripMenuItem";
            this.emptyTriangleRightToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.emptyTriangleRightToolStripMenuItem.Text = "Empty Triangle Right";
            this.emptyTriangleRightToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleRightToolStripMenuItem_Click);
            // 
            // verticalLinesToolStripMenuItem
            // 
            this.verticalLinesToolStripMenuItem.Name = "verticalLinesToolStripMenuItem";
            this.verticalLinesToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.verticalLinesToolStripMenuItem.Text = "Vertical Lines";
            this.verticalLinesToolStripMenuItem.Click += new System.EventHandler(this.verticalLinesToolStripMenuItem_Click);
            // 
            // horizontalLinesToolStripMenuItem
            // 
            this.horizontalLinesToolStripMenuItem.Name = "horizontalLinesToolStripMenuItem";
            this.horizontalLinesToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.horizontalLinesToolStripMenuItem.Text = "Horizontal Lines";
            this.horizontalLinesToolStripMenuItem.Click += new System.EventHandler(this.horizontalLinesToolStripMenuItem_Click);
            // 
            // parallelogramToolStripMenuItem
            // 
            this.parallelogramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parallelogramLeftToolStripMenuItem,
            this.parallelogramDownToolStripMenuItem,
            this.parallelogramUpToolStripMenuItem});
            this.parallelogramToolStripMenuItem.Name = "parallelogramToolStripMenuItem";
            this.parallelogramToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.parallelogramToolStripMenuItem.Text = "Parallelogram";
            this.parallelogramToolStripMenuItem.Click += new System.EventHandler(this.parallelogramToolStripMenuItem_Click);
            // 
            // parallelogramLeftToolStripMenuItem
            // 
            this.parallelogramLeftToolStripMenuItem.Name = "parallelogramLeftToolStripMenuItem";
            this.parallelogramLeftToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.parallelogramLeftToolStripMenuItem.Text = "Parallelogram Left";
            this.parallelogramLeftToolStripMenuItem.Click += new System.EventHandler(this.parallelogramLeftToolStripMenuItem_Click);
            // 
            // parallelogramDownToolStripMenuItem
            // 
            this.parallelogramDownToolStripMenuItem.Name = "parallelogramDownToolStripMenuItem";
            this.parallelogramDownToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.parallelogramDownToolStripMenuItem.Text = "Parallelogram Down";
            this.parallelogramDownToolStripMenuItem.Click += new System.EventHandler(this.parallelogramDownToolStripMenuItem_Click);
            // 
            // parallelogramUpToolStripMenuItem
            // 
            this.parallelogramUpToolStripMenuItem.Name = "parallelogramUpToolStripMenuItem";
            this.parallelogramUpToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.parallelogramUpToolStripMenuItem.Text = "Parallelogram Up";
            this.parallelogramUpToolStripMenuItem.Click += new System.EventHandler(this.parallelogramUpToolStripMenuItem_Click);
            // 
            // trapezoidToolStripMenuItem
            // 
            this.trapezoidToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trapezoidLeftToolStripMenuItem,
            this.trapezoidDownToolStripMenuItem,
            this.trapezoidRightToolStripMenuItem});
            this.trapezoidToolStripMenuItem.Name = "trapezoidToolStripMenuItem";
            this.trapezoidToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.trapezoidToolStripMenuItem.Text = "Trapezoid";
            this.trapezoidToolStripMenuItem.Click += new System.EventHandler(this.trapezoidToolStripMenuItem_Click);
            // 
            // trapezoidLeftToolStripMenuItem
            // 
            this.trapezoidLeftToolStripMenuItem.Name = "trapezoidLeftToolStripMenuItem";
            this.trapezoidLeftToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.trapezoidLeftToolStripMenuItem.Text = "Trapezoid Left";
            this.trapezoidLeftToolStripMenuItem.Click += new System.EventHandler(this.trapezoidLeftToolStripMenuItem_Click);
            // 
            // trapezoidDownToolStripMenuItem
            // 
            this.trapezoidDownToolStripMenuItem.Name = "trapezoidDownToolStripMenuItem";
            this.trapezoidDownToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.trapezoidDownToolStripMenuItem.Text = "Trapezoid Down";
            this.trapezoidDownToolStripMenuItem.Click += new System.EventHandler(this.trapezoidDownToolStripMenuItem_Click);
            // 
            // trapezoidRightToolStripMenuItem
            // 
            this.trapezoidRightToolStripMenuItem.Name = "trapezoidRightToolStripMenuItem";
            this.trapezoidRightToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.trapezoidRightToolStripMenuItem.Text = "Trapezoid Right";
            this.trapezoidRightToolStripMenuItem.Click += new System.EventHandler(this.trapezoidRightToolStripMenuItem_Click);
            // 
            // clickThroughOptionsToolStripMenuItem
            // 
            this.clickThroughOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.makeShapeClickThroughAbleToolStripMenuItem,
            this.toolStripSeparator8,
            this.makeAllShapesClickableToolStripMenuItem});
            this.clickThroughOptionsToolStripMenuItem.Name = "clickThroughOptionsToolStripMenuItem";
            this.clickThroughOptionsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.clickThroughOptionsToolStripMenuItem.Text = "Click Through Options";
            // 
            // makeShapeClickThroughAbleToolStripMenuItem
            // 
            this.makeShapeClickThroughAbleToolStripMenuItem.Name = "makeShapeClickThroughAbleToolStripMenuItem";
            this.makeShapeClickThroughAbleToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            this.makeShapeClickThroughAbleToolStripMenuItem.Text = "Make Shape Transparent (Click-Through-Able)";
            this.makeShapeClickThroughAbleToolStripMenuItem.Click += new System.EventHandler(this.makeShapeClickThroughAbleToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(303, 6);
            // 
            // makeAllShapesClickableToolStripMenuItem
            // 
            this.makeAllShapesClickableToolStripMenuItem.Name = "makeAllShapesClickableToolStripMenuItem";
            this.makeAllShapesClickableToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            this.makeAllShapesClickableToolStripMenuItem.Text = "Make All Shapes Clickable";
            this.makeAllShapesClickableToolStripMenuItem.Click += new System.EventHandler(this.makeAllShapesClickableToolStripMenuItem_Click);
            // 
            // makeShapesSameToolStripMenuItem
            // 
            this.makeShapesSameToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.makeAllSameColorToolStripMenuItem,
            this.makeShapesSameOpacityToolStripMenuItem,
            this.makeShapesSameBackgroundImageToolStripMenuItem});
            this.makeShapesSameToolStripMenuItem.Name = "makeShapesSameToolStripMenuItem";
            this.makeShapesSameToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.makeShapesSameToolStripMenuItem.Text = "Make Shapes Same";
            // 
            // makeAllSameColorToolStripMenuItem
            // 
            this.makeAllSameColorToolStripMenuItem.Name = "makeAllSameColorToolStripMenuItem";
            this.makeAllSameColorToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.makeAllSameColorToolStripMenuItem.Text = "Make Shapes Same Color";
            this.makeAllSameColorToolStripMenuItem.Click += new System.EventHandler(this.makeAllSameColorToolStripMenuItem_Click);
            // 
            // makeShapesSameOpacityToolStripMenuItem
            // 
            this.makeShapesSameOpacityToolStripMenuItem.Name = "makeShapesSameOpacityToolStripMenuItem";
            this.makeShapesSameOpacityToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.makeShapesSameOpacityToolStripMenuItem.Text = "Make Shapes Same Opacity";
            this.makeShapesSameOpacityToolStripMenuItem.Click += new System.EventHandler(this.makeShapesSameOpacityToolStripMenuItem_Click);
            // 
            // makeShapesSameBackgroundImageToolStripMenuItem
            // 
            this.makeShapesSameBackgroundImageToolStripMenuItem.Name = "makeShapesSameBackgroundImageToolStripMenuItem";
            this.makeShapesSameBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.makeShapesSameBackgroundImageToolStripMenuItem.Text = "Make Shapes Same Background Image";
            this.makeShapesSameBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.makeShapesSameBackgroundImageToolStripMenuItem_Click);
            // 
            // backgroundImageToolStripMenuItem
            // 
            this.backgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setBackgroundImageToolStripMenuItem,
            this.setBackgroundImageToCurrentImageToolStripMenuItem,
            this.getBackgroundImageFromAnotherShapeToolStripMenuItem,
            this.setBackgroundImageLayoutToolStripMenuItem,
            this.setImageSizeToSizeOfContainerShapeToolStripMenuItem,
            this.takeSnapshotToolStripMenuItem,
            this.saveBackgroundImageToolStripMenuItem,
            this.clearBackgroundImageToolStripMenuItem,
            this.toolStripSeparator6,
            this.colorFiltersToolStripMenuItem,
            this.attachRotateControlToMeToolStripMenuItem,
            this.toolStripSeparator10,
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem,
            this.clearTransparencyKeyToolStripMenuItem,
            this.toolStripSeparator15,
            this.addDianaAsDefaultBackgroundImageToolStripMenuItem,
            this.addPredefinedImagesAsBackgroundImageToolStripMenuItem});
            this.backgroundImageToolStripMenuItem.Name = "backgroundImageToolStripMenuItem";
            this.backgroundImageToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.backgroundImageToolStripMenuItem.Text = "Background Image";
            // 
            // setBackgroundImageToolStripMenuItem
            // 
            this.setBackgroundImageToolStripMenuItem.Name = "setBackgroundImageToolStripMenuItem";
            this.setBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.setBackgroundImageToolStripMenuItem.Text = "Set Background Image (By Browsing)";
            this.setBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.setBackgroundImageToolStripMenuItem_Click);
            // 
            // setBackgroundImageToCurrentImageToolStripMenuItem
            // 
            this.setBackgroundImageToCurrentImageToolStripMenuItem.Name = "setBackgroundImageToCurrentImageToolStripMenuItem";
            this.setBackgroundImageToCurrentImageToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.setBackgroundImageToCurrentImageToolStripMenuItem.Text = "Set Background Image (To Current Image)";
            this.setBackgroundImageToCurrentImageToolStripMenuItem.Click += new System.EventHandler(this.setBackgroundImageToCurrentImageToolStripMenuItem_Click);
            // 
            // getBackgroundImageFromAnotherShapeToolStripMenuItem
            // 
            this.getBackgroundImageFromAnotherShapeToolStripMenuItem.Name = "getBackgroundImageFromAnotherShapeToolStripMenuItem";
            this.getBackgroundImageFromAnotherShapeToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.getBackgroundImageFromAnotherShapeToolStripMenuItem.Text = "Get Background Image From Another Shape (Click On That Shape)";
            this.getBackgroundImageFromAnotherShapeToolStripMenuItem.Click += new System.EventHandler(this.getBackgroundImageFromAnotherShapeToolStripMenuItem_Click);
            // 
            // setBackgroundImageLayoutToolStripMenuItem
            // 
            this.setBackgroundImageLayoutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imageLayoutCenterToolStripMenuItem,
            this.imageLayoutNoneToolStripMenuItem,
            this.imageLayoutStretchToolStripMenuItem,
            this.imageLayoutTileToolStripMenuItem,
            this.imageLayoutZoomToolStripMenuItem});
            this.setBackgroundImageLayoutToolStripMenuItem.Name = "setBackgroundImageLayoutToolStripMenuItem";
            this.setBackgroundImageLayoutToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.setBackgroundImageLayoutToolStripMenuItem.Text = "Set Image Layout";
            // 
            // imageLayoutCenterToolStripMenuItem
            // 
            this.imageLayoutCenterToolStripMenuItem.Name = "imageLayoutCenterToolStripMenuItem";
            this.imageLayoutCenterToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.imageLayoutCenterToolStripMenuItem.Text = "to Center";
            this.imageLayoutCenterToolStripMenuItem.Click += new System.EventHandler(this.imageLayoutCenterToolStripMenuItem_Click);
            // 
            // imageLayoutNoneToolStripMenuItem
            // 
            this.imageLayoutNoneToolStripMenuItem.Name = "imageLayoutNoneToolStripMenuItem";
            this.imageLayoutNoneToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.imageLayoutNoneToolStripMenuItem.Text = "to None";
            this.imageLayoutNoneToolStripMenuItem.Click += new System.EventHandler(this.imageLayoutNoneToolStripMenuItem_Click);
            // 
            // imageLayoutStretchToolStripMenuItem
            // 
            this.imageLayoutStretchToolStripMenuItem.Name = "imageLayoutStretchToolStripMenuItem";
            this.imageLayoutStretchToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.imageLayoutStretchToolStripMenuItem.Text = "to Stretch";
            this.imageLayoutStretchToolStripMenuItem.Click += new System.EventHandler(this.imageLayoutStretchToolStripMenuItem_Click);
            // 
            // imageLayoutTileToolStripMenuItem
            // 
            this.imageLayoutTileToolStripMenuItem.Name = "imageLayoutTileToolStripMenuItem";
            this.imageLayoutTileToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.imageLayoutTileToolStripMenuItem.Text = "to Tile";
            this.imageLayoutTileToolStripMenuItem.Click += new System.EventHandler(this.imageLayoutTileToolStripMenuItem_Click);
            // 
            // imageLayoutZoomToolStripMenuItem
            // 
            this.imageLayoutZoomToolStripMenuItem.Name = "imageLayoutZoomToolStripMenuItem";
            this.imageLayoutZoomToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.imageLayoutZoomToolStripMenuItem.Text = "to Zoom";
            this.imageLayoutZoomToolStripMenuItem.Click += new System.EventHandler(this.imageLayoutZoomToolStripMenuItem_Click);
            // 
            // setImageSizeToSizeOfContainerShapeToolStripMenuItem
            // 
            this.setImageSizeToSizeOfContainerShapeToolStripMenuItem.Name = "setImageSizeToSizeOfContainerShapeToolStripMenuItem";
            this.setImageSizeToSizeOfContainerShapeToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.setImageSizeToSizeOfContainerShapeToolStripMenuItem.Text = "Set Image Size To Size Of Shape";
            this.setImageSizeToSizeOfContainerShapeToolStripMenuItem.Click += new System.EventHandler(this.setImageSizeToSizeOfContainerShapeToolStripMenuItem_Click);
            // 
            // takeSnapshotToolStripMenuItem
            // 
            this.takeSnapshotToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem,
            this.takeScreenSnapshotAndSetAsBackgroundImageToolStripMenuItem});
            this.takeSnapshotToolStripMenuItem.Name = "takeSnapshotToolStripMenuItem";
            this.takeSnapshotToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.takeSnapshotToolStripMenuItem.Text = "Take Snapshot";
            // 
            // takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem
            // 
            this.takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem.Name = "takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem";
            this.takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem.Text = "Take Snapshot According To This Shape Region And Set As Background Image";
            this.takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem_Click);
            // 
            // takeScreenSnapshotAndSetAsBackgroundImageToolStripMenuItem
            // 
            this.takeScreenSnapshotAndSetAsBackgroundImageToolStripMenuItem.Name = "takeScreenSnapshotAndSetAsBackgroundImageToolStripMenuItem";
            this.takeScreenSnapshotAndSetAsBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.takeScreenSnapshotAndSetAsBackgroundImageToolStripMenuItem.Text = "Take Screen Snapshot And Set As Background Image";
            this.takeScreenSnapshotAndSetAsBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.takeScreenSnapshotAndSetAsBackgroundImageToolStripMenuItem_Click);
            // 
            // saveBackgroundImageToolStripMenuItem
            // 
            this.saveBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveOriginalBackgroundImageToolStripMenuItem,
            this.filteredImageToolStripMenuItem,
            this.filteredImageDependingOnRegionAndTransparencyKeyToolStripMenuItem,
            this.toolStripSeparator16,
            this.originalImageToClipboardToolStripMenuItem,
            this.filteredImageToClipboardToolStripMenuItem,
            this.filteredImageDependingOnRegionAndTranparencyKeyToClipboardToolStripMenuItem});
            this.saveBackgroundImageToolStripMenuItem.Name = "saveBackgroundImageToolStripMenuItem";
            this.saveBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.saveBackgroundImageToolStripMenuItem.Text = "Save Background Image";
            // 
            // saveOriginalBackgroundImageToolStripMenuItem
            // 
            this.saveOriginalBackgroundImageToolStripMenuItem.Name = "saveOriginalBackgroundImageToolStripMenuItem";
            this.saveOriginalBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(431, 22);
            this.saveOriginalBackgroundImageToolStripMenuItem.Text = "Original Image";
            this.saveOriginalBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.saveOriginalBackgroundImageToolStripMenuItem_Click);
            // 
            // filteredImageToolStripMenuItem
            // 
            this.filteredImageToolStripMenuItem.Name = "filteredImageToolStripMenuItem";
            this.filteredImageToolStripMenuItem.Size = new System.Drawing.Size(431, 22);
            this.filteredImageToolStripMenuItem.Text = "Filtered Image";
            this.filteredImageToolStripMenuItem.Click += new System.EventHandler(this.filteredImageToolStripMenuItem_Click);
            // 
            // filteredImageDependingOnRegionAndTransparencyKeyToolStripMenuItem
            // 
            this.filteredImageDependingOnRegionAndTransparencyKeyToolStripMenuItem.Name = "filteredImageDependingOnRegionAndTransparencyKeyToolStripMenuItem";
            this.filteredImageDependingOnRegionAndTransparencyKeyToolStripMenuItem.Size = new System.Drawing.Size(431, 22);
            this.filteredImageDependingOnRegionAndTransparencyKeyToolStripMenuItem.Text = "Filtered Image Depending On Region And Transparency Key";
            this.filteredImageDependingOnRegionAndTransparencyKeyToolStripMenuItem.Click += new System.EventHandler(this.filteredImageDependingOnRegionAndTransparencyKeyToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(428, 6);
            // 
            // originalImageToClipboardToolStripMenuItem
            // 
            this.originalImageToClipboardToolStripMenuItem.Name = "originalImageToClipboardToolStripMenuItem";
            this.originalImageToClipboardToolStripMenuItem.Size = new System.Drawing.Size(431, 22);
            this.originalImageToClipboardToolStripMenuItem.Text = "Original Image To Clipboard";
            this.originalImageToClipboardToolStripMenuItem.Click += new System.EventHandler(this.originalImageToClipboardToolStripMenuItem_Click);
            // 
            // filteredImageToClipboardToolStripMenuItem
            // 
            this.filteredImageToClipboardToolStripMenuItem.Name = "filteredImageToClipboardToolStripMenuItem";
            this.filteredImageToClipboardToolStripMenuItem.Size = new System.Drawing.Size(431, 22);
            this.filteredImageToClipboardToolStripMenuItem.Text = "Filtered Image To Clipboard";
            this.filteredImageToClipboardToolStripMenuItem.Click += new System.EventHandler(this.filteredImageToClipboardToolStripMenuItem_Click);
            // 
            // filteredImageDependingOnRegionAndTranparencyKeyToClipboardToolStripMenuItem
            // 
            this.filteredImageDependingOnRegionAndTranparencyKeyToClipboardToolStripMenuItem.Name = "filteredImageDependingOnRegionAndTranparencyKeyToClipboardToolStripMenuItem";
            this.filteredImageDependingOnRegionAndTranparencyKeyToClipboardToolStripMenuItem.Size = new System.Drawing.Size(431, 22);
            this.filteredImageDependingOnRegionAndTranparencyKeyToClipboardToolStripMenuItem.Text = "Filtered Image Depending On Region And Tranparency Key To Clipboard";
            this.filteredImageDependingOnRegionAndTranparencyKeyToClipboardToolStripMenuItem.Click += new System.EventHandler(this.filteredImageDependingOnRegionAndTranparencyKeyToClipboardToolStripMenuItem_Click);
            // 
            // clearBackgroundImageToolStripMenuItem
            // 
            this.clearBackgroundImageToolStripMenuItem.Name = "clearBackgroundImageToolStripMenuItem";
            this.clearBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.clearBackgroundImageToolStripMenuItem.Text = "Clear Background Image";
            this.clearBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.clearBackgroundImageToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(400, 6);
            // 
            // colorFiltersToolStripMenuItem
            // 
            this.colorFiltersToolStripMenuItem.Name = "colorFiltersToolStripMenuItem";
            this.colorFiltersToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.colorFiltersToolStripMenuItem.Text = "Color Filters Window";
            this.colorFiltersToolStripMenuItem.Click += new System.EventHandler(this.colorFiltersToolStripMenuItem_Click);
            // 
            // attachRotateControlToMeToolStripMenuItem
            // 
            this.attachRotateControlToMeToolStripMenuItem.Name = "attachRotateControlToMeToolStripMenuItem";
            this.attachRotateControlToMeToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.attachRotateControlToMeToolStripMenuItem.Text = "Attach Rotate Control To Me";
            this.attachRotateControlToMeToolStripMenuItem.Click += new System.EventHandler(this.attachRotateControlToMeToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(400, 6);
            // 
            // setTransparencyKeyToBackgroundColorToolStripMenuItem
            // 
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Name = "setTransparencyKeyToBackgroundColorToolStripMenuItem";
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Text = "Set Transparency Key To Background Color";
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Click += new System.EventHandler(this.setTransparencyKeyToBackgroundColorToolStripMenuItem_Click);
            // 
            // clearTransparencyKeyToolStripMenuItem
            // 
            this.clearTransparencyKeyToolStripMenuItem.Name = "clearTransparencyKeyToolStripMenuItem";
            this.clearTransparencyKeyToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.clearTransparencyKeyToolStripMenuItem.Text = "Clear Transparency Key";
            this.clearTransparencyKeyToolStripMenuItem.Click += new System.EventHandler(this.clearTransparencyKeyToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(400, 6);
            // 
            // addDianaAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addDianaAsDefaultBackgroundImageToolStripMenuItem.Name = "addDianaAsDefaultBackgroundImageToolStripMenuItem";
            this.addDianaAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.addDianaAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Diana As Default Background Image";
            this.addDianaAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addDianaAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // addPredefinedImagesAsBackgroundImageToolStripMenuItem
            // 
            this.addPredefinedImagesAsBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem,
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem,
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem,
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem,
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem,
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem,
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem,
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem,
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem});
            this.addPredefinedImagesAsBackgroundImageToolStripMenuItem.Name = "addPredefinedImagesAsBackgroundImageToolStripMenuItem";
            this.addPredefinedImagesAsBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(403, 22);
            this.addPredefinedImagesAsBackgroundImageToolStripMenuItem.Text = "Add Predefined Image As Background Image";
            // 
            // addColorProAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem.Name = "addColorProAsDefaultBackgroundImageToolStripMenuItem";
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem.Text = "Add ColorPro as Default Background Image";
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addColorProAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // addLineReaderAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem.Name = "addLineReaderAsDefaultBackgroundImageToolStripMenuItem";
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Line Reader As Default Background Image";
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // addImageFilterProAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem.Name = "addImageFilterProAsDefaultBackgroundImageToolStripMenuItem";
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Image Filter Pro As Default Background Image";
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // addScreenDividerAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem.Name = "addScreenDividerAsDefaultBackgroundImageToolStripMenuItem";
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Screen Divider As Default Background Image";
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // addClipstoryAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem.Name = "addClipstoryAsDefaultBackgroundImageToolStripMenuItem";
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Clipstory As Default Background Image";
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem.Name = "addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem";
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Website Styler As Default Background Image";
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // addFastWhoisAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem.Name = "addFastWhoisAsDefaultBackgroundImageToolStripMenuItem";
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Fast Whois As Default Background Image";
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem.Name = "addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem";
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Window Nudger As Default Background Image";
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem.Name = "addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem";
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Domain Extractor Basic As Default Background Image";
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(205, 6);
            // 
            // whenChangingColorToolStripMenuItem
            // 
            this.whenChangingColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem,
            this.whenChangingColorChangeTextColorToolStripMenuItem});
            this.whenChangingColorToolStripMenuItem.Name = "whenChangingColorToolStripMenuItem";
            this.whenChangingColorToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.whenChangingColorToolStripMenuItem.Text = "When Changing Color";
            // 
            // whenChangingColorChangeBackgroundColorToolStripMenuItem
            // 
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Name = "whenChangingColorChangeBackgroundColorToolStripMenuItem";
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Text = "Change Background Color";
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Click += new System.EventHandler(this.whenChangingColorChangeBackgroundColorToolStripMenuItem_Click);
            // 
            // whenChangingColorChangeTextColorToolStripMenuItem
            // 
            this.whenChangingColorChangeTextColorToolStripMenuItem.Name = "whenChangingColorChangeTextColorToolStripMenuItem";
            this.whenChangingColorChangeTextColorToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.whenChangingColorChangeTextColorToolStripMenuItem.Text = "Change Text Color";
            this.whenChangingColorChangeTextColorToolStripMenuItem.Click += new System.EventHandler(this.whenChangingColorChangeTextColorToolStripMenuItem_Click);
            // 
            // colorPickerToolStripMenuItem
            // 
            this.colorPickerToolStripMenuItem.Name = "colorPickerToolStripMenuItem";
            this.colorPickerToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.colorPickerToolStripMenuItem.Text = "Color Picker";
            this.colorPickerToolStripMenuItem.Click += new System.EventHandler(this.colorPickerToolStripMenuItem_Click);
            // 
            // quickColorPickerToolStripMenuItem
            // 
            this.quickColorPickerToolStripMenuItem.Name = "quickColorPickerToolStripMenuItem";
            this.quickColorPickerToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.quickColorPickerToolStripMenuItem.Text = "Quick Color Picker";
            this.quickColorPickerToolStripMenuItem.Click += new System.EventHandler(this.quickColorPickerToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(205, 6);
            // 
            // textRelatedOptionsToolStripMenuItem
            // 
            this.textRelatedOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textPositioningControlToolStripMenuItem,
            this.positionTheTextControlToolStripMenuItem,
            this.toolStripSeparator11,
            this.enterTextToolStripMenuItem});
            this.textRelatedOptionsToolStripMenuItem.Name = "textRelatedOptionsToolStripMenuItem";
            this.textRelatedOptionsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.textRelatedOptionsToolStripMenuItem.Text = "Text";
            // 
            // textPositioningControlToolStripMenuItem
            // 
            this.textPositioningControlToolStripMenuItem.Name = "textPositioningControlToolStripMenuItem";
            this.textPositioningControlToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.textPositioningControlToolStripMenuItem.Text = "Text Positioning Control";
            this.textPositioningControlToolStripMenuItem.Click += new System.EventHandler(this.textPositioningControlToolStripMenuItem_Click);
            // 
            // positionTheTextControlToolStripMenuItem
            // 
            this.positionTheTextControlToolStripMenuItem.Name = "positionTheTextControlToolStripMenuItem";
            this.positionTheTextControlToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.positionTheTextControlToolStripMenuItem.Text = "Position the Text Control";
            this.positionTheTextControlToolStripMenuItem.Click += new System.EventHandler(this.positionTheTextControlToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(201, 6);
            // 
            // enterTextToolStripMenuItem
            // 
            this.enterTextToolStripMenuItem.Name = "enterTextToolStripMenuItem";
            this.enterTextToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.enterTextToolStripMenuItem.Text = "Enter Text";
            this.enterTextToolStripMenuItem.Click += new System.EventHandler(this.enterTextToolStripMenuItem_Click);
            // 
            // quickFontPickerToolStripMenuItem
            // 
            this.quickFontPickerToolStripMenuItem.Name = "quickFontPickerToolStripMenuItem";
            this.quickFontPickerToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.quickFontPickerToolStripMenuItem.Text = "Quick Font Picker";
            this.quickFontPickerToolStripMenuItem.Click += new System.EventHandler(this.quickFontPickerToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // startNewDraggerToolStripMenuItem
            // 
            this.startNewDraggerToolStripMenuItem.Name = "startNewDraggerToolStripMenuItem";
            this.startNewDraggerToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.startNewDraggerToolStripMenuItem.Text = "Start New Shape";
            this.startNewDraggerToolStripMenuItem.Click += new System.EventHandler(this.startNewDraggerToolStripMenuItem_Click);
            // 
            // elementPropertiesWindowToolStripMenuItem
            // 
            this.elementPropertiesWindowToolStripMenuItem.Name = "elementPropertiesWindowToolStripMenuItem";
            this.elementPropertiesWindowToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.elementPropertiesWindowToolStripMenuItem.Text = "Shape Properties Window";
            this.elementPropertiesWindowToolStripMenuItem.Click += new System.EventHandler(this.elementPropertiesWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.sendToBackToolStripMenuItem.Text = "Send to Back";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.bringToFrontToolStripMenuItem.Text = "Bring to Front";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(205, 6);
            this.toolStripSeparator4.Click += new System.EventHandler(this.toolStripSeparator4_Click);
            // 
            // closeAllShapesToolStripMenuItem
            // 
            this.closeAllShapesToolStripMenuItem.Name = "closeAllShapesToolStripMenuItem";
            this.closeAllShapesToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.closeAllShapesToolStripMenuItem.Text = "Close All Shapes";
            this.closeAllShapesToolStripMenuItem.Click += new System.EventHandler(this.closeAllShapesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(205, 6);
            // 
            // closeDraggerToolStripMenuItem
            // 
            this.closeDraggerToolStripMenuItem.Name = "closeDraggerToolStripMenuItem";
            this.closeDraggerToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.closeDraggerToolStripMenuItem.Text = "Close Shape";
            this.closeDraggerToolStripMenuItem.Click += new System.EventHandler(this.closeDraggerToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::GarmeDor.ScreenShapes.Properties.Resources.ResizeGripPic;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(46, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // ctxMenuAddedControl
            // 
            this.ctxMenuAddedControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectThisAsTheCurrentContainerToolStripMenuItem,
            this.toolStripSeparator20,
            this.duplicateToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator17,
            this.arrangeAllControlsLeftToRightAndThenTopToBottomToolStripMenuItem,
            this.bringToFrontToolStripMenuItem1,
            this.sendToBackToolStripMenuItem1,
            this.disableToolStripMenuItem,
            this.disableAllControlsSameLevelAsThisOneToolStripMenuItem,
            this.toolStripSeparator18,
            this.removeToolStripMenuItem,
            this.toolStripSeparator19,
            this.propertiesToolStripMenuItem});
            this.ctxMenuAddedControl.Name = "ctxMenuAddedControl";
            this.ctxMenuAddedControl.Size = new System.Drawing.Size(430, 292);
            // 
            // selectThisAsTheCurrentContainerToolStripMenuItem
            // 
            this.selectThisAsTheCurrentContainerToolStripMenuItem.Name = "selectThisAsTheCurrentContainerToolStripMenuItem";
            this.selectThisAsTheCurrentContainerToolStripMenuItem.Size = new System.Drawing.Size(429, 22);
            this.selectThisAsTheCurrentContainerToolStripMenuItem.Text = "Select This As The Current Container (to which new controls are added)";
            this.selectThisAsTheCurrentContainerToolStripMenuItem.Click += new System.EventHandler(this.selectThisAsTheCurrentContainerToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(426, 6);
            // 
            // duplicateToolStripMenuItem
            // 
            this.duplicateToolStripMenuItem.Name = "duplicateToolStripMenuItem";
            this.duplicateToolStripMenuItem.Size = new System.Drawing.Size(429, 22);
            this.duplicateToolStripMenuItem.Text = "Duplicate";
            this.duplicateToolStripMenuItem.Click += new System.EventHandler(this.duplicateToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(429, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(429, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(429, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(426, 6);
            // 
            // arrangeAllControlsLeftToRightAndThenTopToBottomToolStripMenuItem
            // 
            this.arrangeAllControlsLeftToRightAndThenTopToBottomToolStripMenuItem.Name = "arrangeAllControlsLeftToRightAndThenTopToBottomToolStripMenuItem";
            this.arrangeAllControlsLeftToRightAndThenTopToBottomToolStripMenuItem.Size = new System.Drawing.Size(429, 22);
            this.arrangeAllControlsLeftToRightAndThenTopToBottomToolStripMenuItem.Text = "Arrange All Controls (Left to Right and then Top To Bottom)";
            this.arrangeAllControlsLeftToRightAndThenTopToBottomToolStripMenuItem.Click += new System.EventHandler(this.arrangeAllControlsLeftToRightAndThenTopToBottomToolStripMenuItem_Click);
            // 
            // bringToFrontToolStripMenuItem1
            // 
            this.bringToFrontToolStripMenuItem1.Name = "bringToFrontToolStripMenuItem1";
            this.bringToFrontToolStripMenuItem1.Size = new System.Drawing.Size(429, 22);
            this.bringToFrontToolStripMenuItem1.Text = "Bring To Front";
            this.bringToFrontToolStripMenuItem1.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem1_Click);
            // 
            // sendToBackToolStripMenuItem1
            // 
            this.sendToBackToolStripMenuItem1.Name = "sendToBackToolStripMenuItem1";
            this.sendToBackToolStripMenuItem1.Size = new System.Drawing.Size(429, 22);
            this.sendToBackToolStripMenuItem1.Text = "Send To Back";
            this.sendToBackToolStripMenuItem1.Click += new System.EventHandler(this.sendToBackToolStripMenuItem1_Click);
            // 
            // disableToolStripMenuItem
            // 
            this.disableToolStripMenuItem.Name = "disableToolStripMenuItem";
            this.disableToolStripMenuItem.Size = new System.Drawing.Size(429, 22);
            this.disableToolStripMenuItem.Text = "Disable This Control";
            this.disableToolStripMenuItem.Click += new System.EventHandler(this.disableToolStripMenuItem_Click);
            // 
            // disableAllControlsSameLevelAsThisOneToolStripMenuItem
            // 
            this.disableAllControlsSameLevelAsThisOneToolStripMenuItem.Name = "disableAllControlsSameLevelAsThisOneToolStripMenuItem";
            this.disableAllControlsSameLevelAsThisOneToolStripMenuItem.Size = new System.Drawing.Size(429, 22);
            this.disableAllControlsSameLevelAsThisOneToolStripMenuItem.Text = "Disable All Controls (Same Level As This One)";
            this.disableAllControlsSameLevelAsThisOneToolStripMenuItem.Click += new System.EventHandler(this.disableAllControlsSameLevelAsThisOneToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(426, 6);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(429, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(426, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(429, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // ctxDraggers
            // 
            this.ctxDraggers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableControlToolStripMenuItem,
            this.disableControlToolStripMenuItem,
            this.enableAllControlsToolStripMenuItem,
            this.disableAllControlsToolStripMenuItem});
            this.ctxDraggers.Name = "contextMenuStrip2";
            this.ctxDraggers.Size = new System.Drawing.Size(302, 92);
            // 
            // enableControlToolStripMenuItem
            // 
            this.enableControlToolStripMenuItem.Name = "enableControlToolStripMenuItem";
            this.enableControlToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
            this.enableControlToolStripMenuItem.Text = "Enable Control";
            this.enableControlToolStripMenuItem.Click += new System.EventHandler(this.enableControlToolStripMenuItem_Click);
            // 
            // disableControlToolStripMenuItem
            // 
            this.disableControlToolStripMenuItem.Name = "disableControlToolStripMenuItem";
            this.disableControlToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
            this.disableControlToolStripMenuItem.Text = "Disable Control";
            this.disableControlToolStripMenuItem.Click += new System.EventHandler(this.disableControlToolStripMenuItem_Click);
            // 
            // enableAllControlsToolStripMenuItem
            // 
            this.enableAllControlsToolStripMenuItem.Name = "enableAllControlsToolStripMenuItem";
            this.enableAllControlsToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
            this.enableAllControlsToolStripMenuItem.Text = "Enable All Controls (Same Level As This One)";
            this.enableAllControlsToolStripMenuItem.Click += new System.EventHandler(this.enableAllControlsToolStripMenuItem_Click);
            // 
            // disableAllControlsToolStripMenuItem
            // 
            this.disableAllControlsToolStripMenuItem.Name = "disableAllControlsToolStripMenuItem";
            this.disableAllControlsToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
            this.disableAllControlsToolStripMenuItem.Text = "Disable All Controls (Same Level As This One)";
            this.disableAllControlsToolStripMenuItem.Click += new System.EventHandler(this.disableAllControlsToolStripMenuItem_Click);
            // 
            // ctxGradient
            // 
            this.ctxGradient.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.drawLinearGradientToolStripMenuItem,
            this.drawRectangularGradientToolStripMenuItem,
            this.drawCircularGradientToolStripMenuItem,
            this.drawFullCircularGradientToolStripMenuItem,
            this.toolStripSeparator22,
            this.selectColorToolStripMenuItem,
            this.toolStripSeparator23,
            this.closeToolStripMenuItem});
            this.ctxGradient.Name = "ctxGradient";
            this.ctxGradient.Size = new System.Drawing.Size(216, 148);
            // 
            // drawLinearGradientToolStripMenuItem
            // 
            this.drawLinearGradientToolStripMenuItem.Name = "drawLinearGradientToolStripMenuItem";
            this.drawLinearGradientToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.drawLinearGradientToolStripMenuItem.Text = "Draw Linear Gradient";
            this.drawLinearGradientToolStripMenuItem.Click += new System.EventHandler(this.drawLinearGradientToolStripMenuItem_Click);
            // 
            // drawRectangularGradientToolStripMenuItem
            // 
            this.drawRectangularGradientToolStripMenuItem.Name = "drawRectangularGradientToolStripMenuItem";
            this.drawRectangularGradientToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.drawRectangularGradientToolStripMenuItem.Text = "Draw Rectangular Gradient";
            this.drawRectangularGradientToolStripMenuItem.Click += new System.EventHandler(this.drawRectangularGradientToolStripMenuItem_Click);
            // 
            // drawCircularGradientToolStripMenuItem
            // 
            this.drawCircularGradientToolStripMenuItem.Name = "drawCircularGradientToolStripMenuItem";
            this.drawCircularGradientToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.drawCircularGradientToolStripMenuItem.Text = "Draw Circular Gradient";
            this.drawCircularGradientToolStripMenuItem.Click += new System.EventHandler(this.drawCircularGradientToolStripMenuItem_Click);
            // 
            // drawFullCircularGradientToolStripMenuItem
            // 
            this.drawFullCircularGradientToolStripMenuItem.Name = "drawFullCircularGradientToolStripMenuItem";
            this.drawFullCircularGradientToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.drawFullCircularGradientToolStripMenuItem.Text = "Draw Full Circular Gradient";
            this.drawFullCircularGradientToolStripMenuItem.Click += new System.EventHandler(this.drawFullCircularGradientToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(212, 6);
            // 
            // selectColorToolStripMenuItem
            // 
            this.selectColorToolStripMenuItem.Name = "selectColorToolStripMenuItem";
            this.selectColorToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.selectColorToolStripMenuItem.Text = "Select Color";
            this.selectColorToolStripMenuItem.Click += new System.EventHandler(this.selectColorToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(212, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // frmElementDragger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(64, 55);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmElementDragger";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmElementDragger";
            this.TopMost = true;
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmLineDragger_MouseUp);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmElementDragger_MouseDoubleClick);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmElementDragger_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmLineDragger_MouseDown);
            this.Move += new System.EventHandler(this.frmElementDragger_Move);
            this.Resize += new System.EventHandler(this.frmLineDragger_Resize);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmLineDragger_MouseMove);
            this.LocationChanged += new System.EventHandler(this.frmElementDragger_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmElementDragger_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ctxMenuAddedControl.ResumeLayout(false);
            this.ctxDraggers.ResumeLayout(false);
            this.ctxGradient.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
