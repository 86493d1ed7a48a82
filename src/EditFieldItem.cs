/*
 * A WPF control showing a field name beside a checkbox, with its look taken from the assembly's
 * theme, which tracks the checkbox state in IsChecked once its template is applied.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace Attribulator.UI.PropertyGrid
{
    public class EditFieldItem : Control
    {
        public string FieldName { get; private set; }
        public bool IsChecked { get; private set; }

        static EditFieldItem()
        {
            // Points the default style key at this type so the theme's style for it supplies the
            // template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditFieldItem), new FrameworkPropertyMetadata(typeof(EditFieldItem)));
        }

        public EditFieldItem(string name, bool isChecked)
        {
            FieldName = name;
            IsChecked = isChecked;
        }
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The template must contain PART_Name and PART_Checkbox, since the results are used
            // without null checks.
            TextBlock nameblock = GetTemplateChild("PART_Name") as TextBlock;
            nameblock.Text = FieldName;

            CheckBox cbox = GetTemplateChild("PART_Checkbox") as CheckBox;
            cbox.IsChecked = IsChecked;
            // IsChecked holds the constructor value until the template is applied, then follows
            // every toggle of the checkbox.
            cbox.Checked += (s, e) => IsChecked = true;
            cbox.Unchecked += (s, e) => IsChecked = false;
        }
    }
}
