/*
 * Declares the controls and disposal step for one part of the frmElementDragger form: a designer
 * component container, four context menus, a picture box, a tooltip, and a long run of menu items
 * and separators. Because the class is partial, every other part of frmElementDragger reads these
 * fields directly by name, so handlers and setup code elsewhere depend on these exact identifiers.
 * Dispose is the only method here. It releases the component container only when called with
 * disposing set to true and the container exists, and then always hands off to the base form's
 * disposal.
 */
namespace GarmeDor.ScreenShapes
{
	partial class frmElementDragger
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Both conditions must hold before the container is touched. A disposing value of
			// false means the call came from finalization, where other managed objects may already
			// be finalized and must not be used. The null check matters because the field starts
			// as null, and calling Dispose on a null reference would throw. For example,
			// Dispose(false) goes straight to the base call, and Dispose(true) with components
			// still null does the same.
			if (disposing && (components != null))
			{
				// Disposing the container disposes every component registered in it, so anything
				// created with this container is released here, once, as part of the form's
				// disposal.
				components.Dispose();
			}
			// Runs on every path, including disposing false and a null container. Removing it
			// would leave the Form's own cleanup undone, such as releasing its window handle and
			// disposing its child controls.
			base.Dispose(disposing);
		}
		/// <summary>
		/// The first of four ContextMenuStrip fields; the others are ctxMenuAddedControl,
		/// ctxDraggers and ctxGradient. Like every field here, it is null until something assigns
		/// it, so code that runs before setup must not dereference it.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		/// <summary>
		/// A ToolStripMenuItem has a single owning strip at a time. Adding the same item object to
		/// a second menu's Items removes it from the first, so each field here can appear in only
		/// one menu.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem addNewDraggerToolStripMenuItem;
		/// <summary>
		/// The numeric suffixes on the ToolStripSeparator fields, 1 through 24, are only names.
		/// Where a separator appears in a menu depends on its position in that menu's Items
		/// collection, not on its number.
		/// </summary>
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem startNewDraggerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem closeDraggerToolStripMenuItem;
        /// <summary>
        /// The only PictureBox field. Since it is a Control, it is disposed through the base Form's
        /// disposal if it sits in the form's control tree, not through the components container.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem quickColorPickerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        /// <summary>
        /// Distinct from bringToFrontToolStripMenuItem1 further down; the two are separate objects
        /// with separate Click events. The same holds for sendToBackToolStripMenuItem and
        /// sendToBackToolStripMenuItem1.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem colorPickerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllShapesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem arrangeShapesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem clearBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem changeShapeToToolStripMenuItem;
        /// <summary>
        /// The shape items come in pairs, a plain name and an "empty" name, and each member of a
        /// pair is its own object. Checking, enabling or wiring one has no effect on its partner
        /// unless code elsewhere links them.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem circleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyCircleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyEllipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyRectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rhombusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyRhombusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyTriangleUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyTriangleDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyTriangleLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyTriangleRightToolStripMenuItem;
        /// <summary>
        /// A menu item that has its own child items acts as a submenu. A click on the parent and a
        /// click on a child raise Click on different objects.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem clickThroughOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeShapeClickThroughAbleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem makeAllShapesClickableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setTransparencyKeyToBackgroundColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whenChangingColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whenChangingColorChangeBackgroundColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whenChangingColorChangeTextColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickFontPickerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem textRelatedOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textPositioningControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem positionTheTextControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attachRotateControlToMeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem enterTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSceneAsImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem saveSceneAsImageSelectImageNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearTransparencyKeyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		/// <summary>
		/// Renaming a field with a name this long still means updating every reference in the other
		/// parts of the partial class. The compiler reports any missed reference as an error rather
		/// than failing silently.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toggleSceneCornersAffectsAllShapesAndNewScenesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem closeActiveSceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem addDianaAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem publishSceneToFacebookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verticalLinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem horizontalLinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parallelogramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trapezoidToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem colorFiltersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateShapeAndApplyEachSelectedColorFilterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveOriginalBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filteredImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filteredImageDependingOnRegionAndTransparencyKeyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setBackgroundImageToCurrentImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem elementPropertiesWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getBackgroundImageFromAnotherShapeToolStripMenuItem;
        /// <summary>
        /// The add...AsDefaultBackgroundImage items that follow are independent fields. Adding or
        /// removing one only changes the menu if its menu's Items collection is changed to match.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem addPredefinedImagesAsBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addColorProAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addLineReaderAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addImageFilterProAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addScreenDividerAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addClipstoryAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFastWhoisAsDefaultBackgroundImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem;
        /// <summary>
        /// The snapshot items are plain ToolStripMenuItem objects. Whatever image they produce
        /// depends entirely on the Click handlers attached to them, none of which are declared
        /// here.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem takeSnapshotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem takeScreenSnapshotAndSetAsBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem originalImageToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filteredImageToClipboardToolStripMenuItem;
        /// <summary>
        /// Keep this identifier exactly as spelled. Any code that refers to it uses this spelling,
        /// and "correcting" it in one place alone would break compilation.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem filteredImageDependingOnRegionAndTranparencyKeyToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otherActionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeShapesSameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeAllSameColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeShapesSameOpacityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeShapesSameBackgroundImageToolStripMenuItem;
        /// <summary>
        /// The second ContextMenuStrip. A context menu appears only when it is assigned to a
        /// control's ContextMenuStrip property or shown explicitly, so declaring it does not attach
        /// it to anything.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxMenuAddedControl;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectThisAsTheCurrentContainerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem arrangeAllControlsLeftToRightAndThenTopToBottomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        /// <summary>
        /// The "1" suffix is what separates this item from bringToFrontToolStripMenuItem. Wiring a
        /// handler to the wrong one changes which menu entry triggers it, and both compile without
        /// complaint.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem pasteControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableToolStripMenuItem;
        /// <summary>
        /// The third ContextMenuStrip. As a Component, it is released by Dispose only if it was
        /// registered with the components container or disposed by whatever code owns it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxDraggers;
        private System.Windows.Forms.ToolStripMenuItem enableControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableAllControlsSameLevelAsThisOneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableAllControlsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableAllControlsToolStripMenuItem;
        /// <summary>
        /// One menu item field like the others. Nothing in its declaration restricts what its
        /// handler does with folders or files.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem byBrowsingToAFolderAndSettingEachImageFoundThereInANewShapeToolStripMenuItem;
        /// <summary>
        /// The imageLayout items correspond by name to the System.Windows.Forms.ImageLayout values
        /// None, Tile, Center, Stretch and Zoom. Which value each one applies is decided by its
        /// handler, not by the field.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem setBackgroundImageLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageLayoutCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageLayoutNoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageLayoutStretchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageLayoutTileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageLayoutZoomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setImageSizeToSizeOfContainerShapeToolStripMenuItem;
        /// <summary>
        /// The fourth and last ContextMenuStrip field. The items declared after it are not tied to
        /// it by declaration order; membership comes only from its Items collection.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxGradient;
        private System.Windows.Forms.ToolStripMenuItem drawLinearGradientToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem selectColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drawCircularGradientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drawRectangularGradientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drawFullCircularGradientToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parallelogramLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parallelogramDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parallelogramUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trapezoidLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trapezoidDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trapezoidRightToolStripMenuItem;
        /// <summary>
        /// The controller window items are separate fields. Opening or closing any window is the
        /// work of their Click handlers, and several items may call the same handler.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem controllerWindowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showSceneControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showImageFiltersWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showImageRotateControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsFormsWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drawingWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem publishWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showMagnifierWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allControlsWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enterTextControllerWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSceneOnDesktopAsPNGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem takeSnapshotFromUnderTheCurrentShapeToolStripMenuItem;
        /// <summary>
        /// The last separator field, toolStripSeparator24. Adding another separator means declaring
        /// a new field here and inserting it at the right index of its menu's Items.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem;
        /// <summary>
        /// A ToolTip is a Component rather than a Control, so it never sits in the form's Controls
        /// collection and the base Form disposal does not reach it. It is released by this class's
        /// Dispose only if it was created with the components container.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip2;
	}
}
