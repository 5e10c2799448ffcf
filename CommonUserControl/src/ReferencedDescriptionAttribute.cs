/*
 * Marks a property whose description is that of a property of another type, as the Items of
 * CustomComboBoxDatagridvieColumn take the description of ComboBox.Items. Description reads it
 * from the referenced type's DescriptionAttribute.
 */
using System;
using System.ComponentModel;

namespace CommonUserControl
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ReferencedDescriptionAttribute : DescriptionAttribute
    {
        public ReferencedDescriptionAttribute(Type referencedType, string propertyName)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(referencedType)[propertyName];
            if (property != null) this.DescriptionValue = property.Description;
        }
    }
}
