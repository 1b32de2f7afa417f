namespace FSx400DTM
{
    /// <summary>Which button of the Parameterize window asks for the data to be saved.</summary>
    public enum EnumCaller
    {
        OK,
        Apply,
        Close_gui
    }
}
