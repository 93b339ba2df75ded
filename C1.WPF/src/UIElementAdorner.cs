using System.Windows;
using System.Windows.Media;
using System.Windows.Documents;
using System;
using System.Collections;

namespace C1.WPF
{
	/// <summary>
	/// Represents an adorner that attaches an arbitrary UI element.
	/// </summary>
	class UIElementAdorner : Adorner
	{
		/// <summary>
		/// The attached element is the only visual and logical child, and it is null after Dispose,
		/// so layout and child enumeration must not run once Dispose has been called.
		/// </summary>
		private UIElement child;
		private double offsetLeft;
		private double offsetTop;

		/// <summary>
		/// Initializes a new instance of the <see cref="UIElementAdorner"/> class.
		/// </summary>
		/// <param name="adornedElement">The element to be adorned.</param>
		/// <param name="elem">The <see cref="UIElement"/> to attach.</param>
		public UIElementAdorner(UIElement adornedElement, UIElement elem) : base(adornedElement)
		{
			// A null element would break measuring, arranging and child enumeration, since each of
			// them uses the child without checking it.
			if (elem == null)
			{
				throw new ArgumentNullException("elem");
			}
			this.child = elem;

			// The child is added as both a logical and a visual child so that it inherits
			// resources and properties and is also rendered and hit-tested; Dispose removes it
			// from both.
			AddLogicalChild(child);
			AddVisualChild(child);
		}
	
		/// <summary>
		/// Disposes the adorner.
		/// </summary>
		public void Dispose()
		{
			// The child is detached from both trees before the field is cleared, so the element
			// can be attached somewhere else afterwards.
			RemoveLogicalChild(child);
			RemoveVisualChild(child);
			child = null;
		}

		/// <summary>
		/// Updates the location of the adorner and all of its child elements.
		/// </summary>
		/// <returns>The transformation that has been applied.</returns>
		public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
		{
			// The layer's own transform is applied first, then the offset, so the offsets are in
			// the adorned element's coordinates. For example, an offset of (10, 5) shifts the
			// child 10 right and 5 down from wherever the base transform places it.
			GeneralTransformGroup result = new GeneralTransformGroup();
			result.Children.Add(base.GetDesiredTransform(transform));
			result.Children.Add(new TranslateTransform(offsetLeft, offsetTop));
			return result;
		}

		/// <summary>
		/// Gets or sets the x-offset, that is, the horizontal distance, between the adorned element and the child element.
		/// </summary>
		public double OffsetLeft
		{
			get { return offsetLeft; }
			set
			{
				offsetLeft = value;
				UpdateLocation();
			}
		}

		/// <summary>
		/// Sets the <see cref="OffsetLeft"/> and <see cref="OffsetTop"/> properties.
		/// </summary>
		/// <param name="left">The x-offset to be set.</param>
		/// <param name="top">The y-offset to be set.</param>
		public void SetOffsets(double left, double top)
		{
			// The change is checked before the fields are overwritten; setting the same pair again
			// causes no layer update, unlike the single property setters, which always update.
			var updateLocation = offsetLeft != left || offsetTop != top;
			offsetLeft = left;
			offsetTop = top;
			if (updateLocation) UpdateLocation();
		}

		/// <summary>
		/// Gets or sets the y-offset, that is, the vertical distance, between the adorned element and the child element.
		/// </summary>
		public double OffsetTop
		{
			get { return offsetTop; }
			set
			{
				offsetTop = value;
				UpdateLocation();
			}
		}

		/// <summary>
		/// Measures the child element of a <see cref="UIElementAdorner"/> to prepare for arranging it during the <see cref="System.Windows.FrameworkElement.ArrangeOverride"/> pass.
		/// </summary>
		/// <param name="constraint">An upper limit <see cref="System.Windows.Size"/>.</param>
		/// <returns>A <see cref="System.Windows.Size"/> that represents the size that is required to arrange child content.</returns>
		protected override Size MeasureOverride(Size constraint)
		{
			// The adorner's desired size is exactly the child's desired size, so the adorner sizes
			// itself to the attached element.
			child.Measure(constraint);
			return child.DesiredSize;
		}

		/// <summary>
		/// When overridden in a derived class, positions child elements and determines a size for a <see cref="T:System.Windows.FrameworkElement"/> derived class.
		/// </summary>
		/// <param name="finalSize">The final area within the parent that this object should use to arrange itself and its children.</param>
		/// <returns>
		/// The actual size that is used after the element is arranged in layout.
		/// </returns>
		protected override Size ArrangeOverride(Size finalSize)
		{
			// The child fills the whole arranged area at the origin; the offsets are applied by
			// the transform, not here.
			child.Arrange(new Rect(finalSize));
			return finalSize;
		}

		/// <summary>
		/// Gets the Visual child of the Adorner at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index.</param>
		/// <returns>The requested visual object as a <see cref="Visual"/>.</returns>
		protected override Visual GetVisualChild(int index)
		{
			// The index is ignored because the count is always 1.
			return child;
		}

		/// <summary>
		/// Gets an enumerator for logical child elements of this element.
		/// </summary>
		protected override IEnumerator LogicalChildren
		{
			get { return new ArrayList(){ child }.GetEnumerator(); }
		}

		/// <summary>
		/// Gets the number of Visual children in the <see cref="UIElementAdorner"/>, which is always 1.
		/// </summary>
		protected override int VisualChildrenCount
		{
			get { return 1;}
		}

		private void UpdateLocation()
		{
			// Before the adorner is added to a layer, Parent is not an AdornerLayer, so offset
			// changes are only stored and take effect at the next layout.
			AdornerLayer adornerLayer = Parent as AdornerLayer;

			if (adornerLayer != null)
			{
				adornerLayer.Update(AdornedElement);
			}
		}
	}
}
