using System;

namespace GarmeDor.ScreenShapes.UserControls
{
    public delegate void EventHandler( object sender, EventArgs e );
}
