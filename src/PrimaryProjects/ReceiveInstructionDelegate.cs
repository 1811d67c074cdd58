namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Passes an instruction (e.g. "REDRAW_BACK_IMAGE") with up to three parameters to a window
    /// </summary>
    public delegate void ReceiveInstructionDelegate(string instruction, object firstParam, object secondParam, object thirdParam);
}
