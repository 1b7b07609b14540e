/*
 * Describes how a framing end is extended: a Revit plane marking the end, a mode telling whether
 * the extension comes from the profile or from other elements, and optional serialized settings
 * that are created on first write.
 */
using Autodesk.Revit.DB;
using LorreLia.Repository.Serialization.Formatters;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public EndLengthenType LengthenType;
        public readonly Plane Plane;

        public AdditionalSerializableSettingsBase Settings { get; set; }


        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        /// <summary>
        /// Builds a new instance with the plane origin moved along the normal by distance, so
        /// origin (0,0,0), normal (1,0,0) and distance 2 give origin (2,0,0), and with mode
        /// ExternallyLengthenedByOtherElements.
        /// </summary>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            return new EndLengthen(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        

        /// <summary>
        /// The settings container is created lazily on the first write.
        /// </summary>
        public void SetSetting<T>(string key, T value)
        {
            if (Settings == null)
                Settings = new AdditionalSerializableSettingsBase();

            Settings.SetSerializedSetting(key, value);
        }
    }
}
