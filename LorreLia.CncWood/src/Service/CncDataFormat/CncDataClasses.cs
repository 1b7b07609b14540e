namespace LorreLia.CncWood.Service.CncDataFormat
{
    /// <summary>
    /// A layered host (wall, floor, roof) as analysed for a CDT job.
    /// </summary>
    public class LayeredHostM
    {
    }

    /// <summary>
    /// One machining operation on a component.
    /// </summary>
    public class ComponentOperation
    {
    }
}
