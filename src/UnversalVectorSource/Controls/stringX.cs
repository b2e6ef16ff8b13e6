/*
 * StringX pairs a display name with a delimited String that ToArray splits on the shared mylar
 * character. wsPropertyClass and its type converter let a property grid convert a wsPropertyClass
 * to and from StringX. ConvertTo calls the value's virtual ToStringX, and ConvertFrom builds a new
 * wsPropertyClass and passes the StringX to FromStringX.
 */
using System;
using System.ComponentModel;

namespace Unversal_Vector_Source.Controls
{
    public class StringX
    {
        string name = string.Empty;
        /// <summary>
        /// Static, so changing it changes how the ToArray of every StringX instance splits.
        /// </summary>
        public static char mylar = 'Ü';
        public string String
        {
            get;
            set;
        }
        /// <summary>
        /// disp_name is kept as the name that ToString returns.
        /// </summary>
        public StringX(string disp_name)
        {
            this.name = disp_name;
            // String starts empty, so ToArray on a new instance returns one empty element.
            this.String = string.Empty;
        }
        public StringX() : this("StringX") { }
        public override string ToString()
        {
            return name;
        }

        public string[] ToArray()
        {
            // Example: "a", mylar, "b" gives ["a","b"]; two separators in a row give an empty
            // entry between them.
            return String.Split(StringX.mylar);
        }
    }
    [TypeConverter(typeof(wsPropertyClassTypeConverter))]
    public class wsPropertyClass
    {
        public virtual StringX ToStringX()
        {
            return new StringX();
        }
        public virtual void FromStringX(StringX sx) 
        {

        }
        public override string ToString()
        {
            return string.Empty;
        }
    }
    public class wsPropertyClassTypeConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
        {
            // Other destination types fall back to ExpandableObjectConverter.
            if (destinationType == typeof(StringX))
                return true;
            return base.CanConvertTo(context, destinationType);
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
        {
            if (sourceType == typeof(StringX))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
        {
            // Both tests must hold; anything else goes to the base converter.
            if (destinationType == typeof(StringX) && value is wsPropertyClass)
            {
                return ((wsPropertyClass)value).ToStringX();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is StringX)
            {
                try
                {
                    wsPropertyClass propertyClass = new wsPropertyClass();
                    propertyClass.FromStringX((StringX)value);
                    return propertyClass;
                }
                catch (System.Exception ex)
                {
                    // Any failure inside FromStringX resurfaces as an ArgumentException whose
                    // message is the full exception text, stack trace included.
                    throw new ArgumentException(ex.ToString());
                }
            }
            else
                return base.ConvertFrom(context, culture, value);
        }
    }
}
