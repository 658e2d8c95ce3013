/*
 * Attached properties that let markup bind properties of an element by name, one at a time or as a
 * list. Setting either attached property sends each PropertyBinding through ApplyBinding.
 * ApplyBinding turns the name into a dependency-property field name, finds that field by
 * reflection on the element's type and calls SetBinding. Both change handlers throw
 * ArgumentException when the target isn't a FrameworkElement.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace WorkBook.Client.Controls.Menu.Bindings
{
	public static class BindingBehavior
	{
		public static readonly DependencyProperty PropertyBindingProperty =
			DependencyProperty.RegisterAttached("PropertyBinding", typeof(PropertyBinding), typeof(BindingBehavior), new PropertyMetadata(null, OnPropertyBindingChanged));

		public static PropertyBinding GetPropertyBinding(DependencyObject d)
		{
			return (PropertyBinding)d.GetValue(PropertyBindingProperty);
		}

		public static void SetPropertyBinding(DependencyObject d, PropertyBinding value)
		{
			d.SetValue(PropertyBindingProperty, value);
		}

		private static void OnPropertyBindingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			FrameworkElement frameworkElement = d as FrameworkElement;
			if (frameworkElement == null)
			{
				throw new ArgumentException("The PropertyBinding behavior can only be applied to FrameworkElement types");
			}

			// Only the new value is applied. A binding set from an earlier value stays on the
			// element.
			ApplyBinding(frameworkElement, (PropertyBinding)e.NewValue);
		}

		public static readonly DependencyProperty BindingListProperty =
			DependencyProperty.RegisterAttached("BindingList", typeof(PropertyBindingCollection), typeof(BindingBehavior), new PropertyMetadata(null, OnBindingListChanged));

		public static PropertyBindingCollection GetBindingList(DependencyObject d)
		{
			return (PropertyBindingCollection)d.GetValue(BindingListProperty);
		}

		public static void SetBindingList(DependencyObject d, PropertyBindingCollection value)
		{
			d.SetValue(BindingListProperty, value);
		}

		private static void OnBindingListChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			FrameworkElement frameworkElement = d as FrameworkElement;
			if (frameworkElement == null)
			{
				throw new ArgumentException("The StyleBinding behavior can only be applied to FrameworkElement types");
			}

			// Items added to the collection after it is assigned are not applied, because only
			// assigning the property raises this handler.
			PropertyBindingCollection bindings = e.NewValue as PropertyBindingCollection;

			if (bindings != null)
			{
				foreach (var binding in bindings)
				{
					ApplyBinding(frameworkElement, binding);
				}
			}
		}

		private static void ApplyBinding(FrameworkElement frameworkElement, PropertyBinding binding)
		{
			if (binding != null)
			{
				// Example: Property "TextBlock.Text" becomes "TextBlock.TextProperty" and then
				// keeps only the part after the last dot, "TextProperty". A plain "Text" becomes
				// "TextProperty" directly.
				string propertyName = binding.Property + "Property";

				if (propertyName.IndexOf('.') > -1)
				{
					int lastIndex = propertyName.LastIndexOf('.');
					propertyName = propertyName.Substring(lastIndex + 1);
				}

				// Public static fields of the element's runtime type and its base classes are
				// searched. A name with no match, or a field that doesn't hold a
				// DependencyProperty, is skipped without error.
				var field = frameworkElement.GetType().GetField(propertyName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.FlattenHierarchy);

				if (field != null)
				{
					DependencyProperty dp = field.GetValue(null) as DependencyProperty;
					if (dp != null)
					{
						frameworkElement.SetBinding(dp, binding.Binding);
					}
				}
			}
		}
	}
}
