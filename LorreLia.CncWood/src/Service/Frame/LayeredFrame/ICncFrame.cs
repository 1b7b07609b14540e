namespace LorreLia.CncWood.Service.Frame.LayeredFrame
{
    /// <summary>
    /// A frame that is exported to a CNC machine.
    /// </summary>
    public interface ICncFrame
    {
    }
}
