/*
 * Holds a copy of a type's identity and size, built from a CommonTypeInfoBase, a SerializedType or
 * separate values. It is later matched back against either source kind by identity alone. All
 * three constructors fill the same five properties, and both IsEqaulTo overloads compare only
 * name, family name and UID.
 */
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig {
    public class OriginalTypeInfoNotFoundInCurrentProject {
        public string TypeName { get; set; }

        /// <summary>
        /// Get-only, so unlike the other properties it can be assigned only inside a constructor.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        /// <summary>
        /// The argument must not be null, since every property is read from it without a check.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject (CommonTypeInfoBase commonTypeInfo) {
            TypeName       = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID        = commonTypeInfo.TypeUID;
            Width          = commonTypeInfo.Width;
            Depth          = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject (SerializedType commonTypeInfo) {
            TypeName       = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID        = commonTypeInfo.TypeUID;
            Width          = commonTypeInfo.Width;
            Depth          = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Family name comes before type name here, which is the reverse of the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject (string typeFamilyName, string typeName, string typeUid,
            double width, double depth) {
            TypeFamilyName = typeFamilyName;
            TypeName       = typeName;
            TypeUID        = typeUid;
            Width          = width;
            Depth          = depth;
        }

        /// <summary>
        /// Width and Depth are ignored, so entries differing only in size count as equal. The
        /// string comparisons are case-sensitive, and a null argument yields false.
        /// </summary>
        public bool IsEqaulTo (CommonTypeInfoBase commonTypeInfo) => commonTypeInfo != null
                                                                     && (commonTypeInfo.TypeName == TypeName
                                                                         && commonTypeInfo.TypeFamilyName ==
                                                                         TypeFamilyName
                                                                         && commonTypeInfo.TypeUID == TypeUID);

        /// <summary>
        /// Applies the same rule as the overload above; using "is null" skips any overloaded ==
        /// operator on SerializedType.
        /// </summary>
        public bool IsEqaulTo (SerializedType commonTypeInfo) => !(commonTypeInfo is null)
                                                                 && (commonTypeInfo.TypeName == TypeName
                                                                     && commonTypeInfo.TypeFamilyName == TypeFamilyName
                                                                     && commonTypeInfo.TypeUID == TypeUID);
    }
}
