namespace LorreLia.BimCore.Enums
{
    /// <summary>
    /// Where a parameter is defined.
    /// </summary>
    public enum ParameterSource
    {
        Project,
    }
}
