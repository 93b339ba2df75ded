using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;

namespace C1.Silverlight.FlexGrid
{
	/// <summary>
	/// Static class that adds attached properties supporting column filtering functionality to <see cref="C1FlexGrid"/>.
	/// </summary>
	public static class C1FlexGridFilterService
	{
		#region Attached properties

		/// <summary>
		/// Gets the filter service associated with a grid.
		/// </summary>
		/// <param name="obj">The <see cref="C1FlexGrid"/>.</param>
		/// <returns>The <see cref="C1FlexGridFilter"/> associated with the grid.</returns>
		public static C1FlexGridFilter GetFlexGridFilter(DependencyObject obj)
		{
			return (C1FlexGridFilter)obj.GetValue(FlexGridFilterProperty);
		}

		/// <summary>
		/// Sets the filter service to be associated with a grid.
		/// </summary>
		/// <param name="obj">The <see cref="C1FlexGrid"/>.</param>
		/// <param name="value">The <see cref="C1FlexGridFilter"/> to be associated with the grid.</param>
		public static void SetFlexGridFilter(DependencyObject obj, C1FlexGridFilter value)
		{
			obj.SetValue(FlexGridFilterProperty, value);
		}

		/// <summary>
		/// Identifies the FlexGridFilter dependency property.
		/// </summary>
		public static readonly DependencyProperty FlexGridFilterProperty =
			DependencyProperty.RegisterAttached("FlexGridFilter", typeof(C1FlexGridFilter), typeof(C1FlexGridFilterService),
				new PropertyMetadata(null, OnFlexGridFilterChanged)
				);

		/// <summary>
		/// Hands the grid over from the old filter to the new one, so that only one filter factory
		/// is wired to a grid at a time.
		/// </summary>
		static void OnFlexGridFilterChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			// Setting the property on anything other than a C1FlexGrid is silently ignored.
			C1FlexGrid g = o as C1FlexGrid;
			if (g != null)
			{
				C1FlexGridFilter filter = e.OldValue as C1FlexGridFilter;
				if (filter != null)
				{
					// Detaching the old filter restores the grid's previous cell factory and
					// unhooks its events.
					filter.Owner = null;
				}
				filter = e.NewValue as C1FlexGridFilter;
				if (filter != null)
				{
					filter.Owner = g;
				}
			}
		}
		#endregion
	}
}
