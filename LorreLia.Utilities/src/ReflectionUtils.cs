namespace LorreLia.Utilities
{
    public static class ReflectionUtils
    {
        /// <summary>
        /// Copies every readable and writable property that TBase declares or inherits from source
        /// to target.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase source, TDerived target) where TDerived : TBase
        {
            foreach (var property in typeof(TBase).GetProperties())
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(target, property.GetValue(source));
        }
    }
}
