namespace LorreLia.CncUtils.ExportDestination.Model
{
    /// <summary>
    /// How profile names are written to the CNC file.
    /// </summary>
    public class ProfileNameSettings
    {
    }
}
