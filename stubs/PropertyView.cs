// Declarations standing in for the outside property-grid extension that FrmParams' settings
// classes are written for: the IPropertyGrid interface (whose grid reads their FormatString and
// FormatSeparator) and the PropertyViewFormat attribute that shows an address as a formatted
// field. The grid here is the plain System.Windows.Forms.PropertyGrid, which shows the values
// as text and ignores both.
using System;

namespace ObviVo
{
    public interface IPropertyGrid
    {
    }

    public static class PropertyViewAttributeEnum
    {
        public enum PropertyViewAttributes
        {
            FormattedField
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyViewFormatAttribute : Attribute
    {
        public PropertyViewFormatAttribute(PropertyViewAttributeEnum.PropertyViewAttributes attribute, string format)
        {
        }
    }
}
