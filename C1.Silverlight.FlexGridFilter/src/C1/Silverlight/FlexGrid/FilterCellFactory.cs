using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Reflection;
using System.Windows.Shapes;


namespace C1.Silverlight.FlexGrid
{
	/// <summary>
	/// Wraps the grid's existing cell factory, delegating all cells to it and only adding a filter
	/// glyph to the header cells.
	/// </summary>
	internal class FilterCellFactory : CellFactory
	{
		// brushes/images used to draw the UI
		static BitmapImage _bmpActiveFilter = LoadImage(".ActiveFilter.png");
		static BitmapImage _bmpInactiveFilter = LoadImage(".InactiveFilter.png");
		static ScaleTransform _sortGlyphTransform = new ScaleTransform() { ScaleY = 0.7 };
		// private stuff
		C1FlexGrid _flex;
		ICellFactory _baseCellFactory;
		C1FlexGridFilter _gridFilter;
		ColumnFilterEditor _editor;
		Popup _popup;

		public FilterCellFactory(C1FlexGridFilter filter, C1FlexGrid flex)
		{
			_flex = flex;
			_gridFilter = filter;
			// Captured before the grid's factory is replaced by this one, so calls pass through to
			// the original factory rather than back into this one.
			_baseCellFactory = flex.GetCellFactory();

			// Any resize or scroll moves the header cells, so the anchored popup is closed instead
			// of being left behind.
			_flex.SizeChanged += _flex_ScrollPositionChanging;
			_flex.ScrollPositionChanging += _flex_ScrollPositionChanging;

			this.Editor = new ColumnFilterEditor();
		}

		// filter editor property
		internal ColumnFilterEditor Editor
		{
			get
			{
				return _editor;
			}
			set
			{
				// Unhooks the previous editor so that a replaced editor no longer closes the popup
				// or applies filters.
				if (_editor != null)
				{
					_editor.LostFocus -= editor_LostFocus;
					_editor.CloseEditor -= _editor_CloseEditor;
				}
				_editor = value;
				if (_editor != null)
				{
					_editor.LostFocus += editor_LostFocus;
					_editor.CloseEditor += _editor_CloseEditor;
				}
			}
		}

		// show the filter editor
		internal void ShowFilterEditor(Column col)
		{
			// Ends any cell edit first so that pending values are committed before the rows are
			// filtered.
			_flex.FinishEditing();
			_flex.ScrollIntoView(-1, col.Index);
			// Forces layout so the header cell of a column that was just scrolled into view exists
			// when it is looked up below.
			_flex.UpdateLayout();

			if (_popup == null)
			{
				_popup = new Popup() { Placement = PlacementMode.Relative };
				_popup.Child = _editor;
				// These handlers are added only once, together with the popup.
				_flex.SizeChanged += (s, ep) => { ClosePopup(); };
				_popup.Opened += (s, e) => { _editor.Focus(); };
			}

			// find column cell
			var cp = _flex.ColumnHeaders;
			// The glyph sits in the last header row, which is the cell the popup is anchored to.
			var cell = cp.GetCellElement(new CellRange(cp.Rows.Count - 1, col.Index));
			if (cell != null)
			{
				_editor.Filter = _gridFilter.GetColumnFilter(col);

				ShowPopup(cell);
				UpdateHeaderGlyphs();
			}
		}

		#region ** ICellFactory implementation

		// create a cell for display
		public override FrameworkElement CreateCell(C1FlexGrid grid, CellType cellType, CellRange range)
		{
			var cell = _baseCellFactory.CreateCell(grid, cellType, range);
			if (cellType == CellType.ColumnHeader)
			{
				// Only Border header cells get the glyph; any other element from the base factory
				// is returned as it is.
				var bdr = cell as Border;
				if (bdr != null)
				{
					CreateColumnHeaderContent(grid, bdr, range);
				}
			}
			return cell;
		}

		// create an editor for a cell
		public override FrameworkElement CreateCellEditor(C1FlexGrid grid, CellType cellType, CellRange range)
		{
			return _baseCellFactory.CreateCellEditor(grid, cellType, range);
		}

		// dispose of a cell
		public override void DisposeCell(C1FlexGrid grid, CellType cellType, FrameworkElement cell)
		{
			if (cellType == CellType.ColumnHeader)
			{
				var bdr = cell as Border;
				// Assumes that column header cells are always Borders; any other element would
				// throw here.
				bdr.MouseEnter -= bdr_MouseEnter;
				bdr.MouseLeave -= bdr_MouseLeave;
				var img = GetFilterGlyph(bdr);
				if (img != null)
				{
					img.MouseLeftButtonDown -= img_MouseLeftButtonDown;
				}
			}
			_baseCellFactory.DisposeCell(grid, cellType, cell);
		}

		// create the column header content
		public override void CreateColumnHeaderContent(C1FlexGrid grid, Border bdr, CellRange range)
		{
			// Only the header row that carries the sort symbol is rebuilt, so a header with
			// several rows gets a single glyph.
			if (this.IsSortSymbolRow(grid, range))
			{
				// remove sort symbol from child, save for later use
				FrameworkElement oldSortGlyph = null;
				var oldContent = bdr.Child as FrameworkElement;
				var child = oldContent as Grid;
				// Expects the base content to be a Grid that holds the text and a Polygon sort
				// arrow; any other shape keeps the old content and shows no sort arrow.
				if (child != null && child.Children.Count == 2 && child.Children[1] is Polygon)
				{
					oldSortGlyph = child.Children[1] as Polygon;
					child.Children.RemoveAt(1);
				}

				// replace with a Grid
				bdr.Child = null;
				child = new Grid();
				child.Background = null;
				child.ColumnDefinitions.Add(new ColumnDefinition());
				child.ColumnDefinitions.Add(new ColumnDefinition());
				// The second column sizes to the glyph and the first column takes the remaining
				// width.
				child.ColumnDefinitions[1].Width = GridLength.Auto;
				bdr.Child = child;

				// put header range inside the grid's first column
				if (oldContent != null)
				{
					oldContent.VerticalAlignment = VerticalAlignment.Center;
					child.Children.Add(oldContent);
				}

				// put sort symbol at the top center of first column
				if (oldSortGlyph != null)
				{
					oldSortGlyph.RenderTransform = _sortGlyphTransform;
					oldSortGlyph.SetValue(Grid.ColumnProperty, 0);
					oldSortGlyph.VerticalAlignment = VerticalAlignment.Top;
					oldSortGlyph.HorizontalAlignment = HorizontalAlignment.Center;
					child.Children.Add(oldSortGlyph);
				}

				// put filter glyph at the right side of the second column
				var col = grid.Columns[range.Column];
				var filter = _gridFilter.GetColumnFilter(col);
				var dd = CreateDropDown(filter);
				dd.HorizontalAlignment = HorizontalAlignment.Right;
				dd.SetValue(Grid.ColumnProperty, 1);
				// Added last because GetFilterGlyph finds the glyph as the grid's last child.
				child.Children.Add(dd);

				// handle mouse events to update filter opacity
				bdr.MouseEnter += bdr_MouseEnter;
				bdr.MouseLeave += bdr_MouseLeave;
			}
		}

		// create filter drop-down content
		FrameworkElement CreateDropDown(ColumnFilter filter)
		{
			var img = new Image();
			// The Tag links the glyph back to its column filter for the click handler and for
			// glyph updates.
			img.Tag = filter;
			img.Stretch = Stretch.None;
			img.HorizontalAlignment = HorizontalAlignment.Center;
			img.VerticalAlignment = VerticalAlignment.Center;
			img.MouseLeftButtonDown += new MouseButtonEventHandler(img_MouseLeftButtonDown);
			UpdateGlyphImage(img, false);
			return img;
		}
		#endregion

		#region ** Glyph/Editor control

		// editor
		//------
		private void img_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// not on resize lines
			if (_flex.Cursor == Cursors.SizeWE)
			{
				return;
			}

			// handle clicks on the glyph
			e.Handled = true;
			var img = sender as Image;
			var filter = img.Tag as ColumnFilter;
			// Clicking the glyph of the column that is already being edited closes the editor,
			// acting as a toggle.
			if (_popup != null && _popup.IsOpen && _editor.Filter == filter)
			{
				ClosePopup();
				// Goes from the image to the inner Grid and then to the header Border, which is
				// the element UpdateHeaderGlyph expects.
				var bdr = ((FrameworkElement)img.Parent).Parent;
				UpdateHeaderGlyph(bdr, true);
			}
			else
			{
				ShowFilterEditor(filter.Column);
			}
		}
		private void _editor_CloseEditor(object sender, CancelEventArgs e)
		{
			ClosePopup();
			// A cancelled close hides the popup without applying the edited filter.
			if (!e.Cancel)
			{
				_gridFilter.Apply();
			}
		}
		private void editor_LostFocus(object sender, RoutedEventArgs e)
		{
			// Focus that moves inside the editor, including into its drop-down items, keeps the
			// popup open.
			if (!ContainsFocus(_editor))
			{
				ClosePopup();
			}
		}
		private void _flex_ScrollPositionChanging(object sender, EventArgs e)
		{
			ClosePopup();
		}

		// glyphs
		//-------
		void UpdateHeaderGlyphs()
		{
			var cp = _flex.ColumnHeaders;
			foreach (UIElement bdr in cp.Children)
			{
				UpdateHeaderGlyph(bdr, false);
			}
		}
		void bdr_MouseEnter(object sender, MouseEventArgs e)
		{
			UpdateHeaderGlyph(sender, true);
		}
		void bdr_MouseLeave(object sender, MouseEventArgs e)
		{
			UpdateHeaderGlyph(sender, false);
		}
		void UpdateHeaderGlyph(object e, bool mouseOver)
		{
			var img = GetFilterGlyph(e);
			if (img != null && img.Tag is ColumnFilter)
			{
				UpdateGlyphImage(img, mouseOver);
			}
		}

		// update glyph image to mach filter settings, show/hide when necessary
		void UpdateGlyphImage(Image img, bool mouseOver)
		{
			// The icon shows whether the filter is active; the opacity controls whether the glyph
			// can be seen and clicked at all.
			var filter = img.Tag as ColumnFilter;
			img.Source = (filter.IsActive) ? _bmpActiveFilter : _bmpInactiveFilter;
			// Columns with FilterType None never show a glyph, not even on hover.
			if (filter.FilterType == FilterType.None)
			{
				img.Opacity = 0;
				img.IsHitTestVisible = false;
			}
			else if (_popup != null && _popup.IsOpen && _editor.Filter == filter ||
					mouseOver || filter.IsActive)
			{
				img.Opacity = 1;
				img.IsHitTestVisible = true;
			}
			else
			{
				img.Opacity = 0;
				img.IsHitTestVisible = false;
			}
		}

		// get the glyph for a header cell
		Image GetFilterGlyph(object e)
		{
			var bdr = e as Border;
			if (bdr != null)
			{
				var grid = bdr.Child as Grid;
				if (grid != null)
				{
					// Relies on the glyph being the last child added by CreateColumnHeaderContent.
					var img = grid.Children[grid.Children.Count - 1] as Image;
					if (img != null)
					{
						return img;
					}
				}
			}
			return null;
		}

		// editor helpers
		//---------------
		static bool ContainsFocus(FrameworkElement e)
		{
			for (var fe = Keyboard.FocusedElement as FrameworkElement;
				fe != null; fe = VisualTreeHelper.GetParent(fe) as FrameworkElement)
			{
				// ComboBox drop-down items are hosted in their own popup outside the editor's
				// visual tree, so without this check picking an item would close the editor.
				if (fe is ComboBoxItem) // consider ComboBoxItem to always belong to this editor
				{
					return true;
				}
				if (fe == e)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Opens the popup first so the editor can be measured, then places it under the anchor
		/// cell within the root visual's bounds.
		/// </summary>
		void ShowPopup(FrameworkElement anchor)
		{
			// show the popup to measure the editor so sizing works as expected
			_popup.IsOpen = true;

			// make editor big enough to avoid clipping (e.g. frozen ListBox has height 17 by default)
			_editor.Width = _editor.Height = double.NaN;
			// With the size reset to NaN, measuring at infinite size gives the editor's natural
			// size.
			_editor.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			_editor.UpdateLayout();

			// so Editor width is big enough to show all content
			_editor.Width = Math.Max(_editor.MinWidth, _editor.DesiredSize.Width);
			_editor.UpdateLayout();

			// anchor popup to cell at top/left corners
			var root = Window.GetWindow(anchor);
			_popup.PlacementTarget = root;
			var gt = anchor.TransformToVisual(root);
			var pt = gt.Transform(new Point(0, 0));
			pt.Y += anchor.ActualHeight;

			// make sure the drop-down stays in the screen
			if (pt.Y + _editor.ActualHeight > root.RenderSize.Height)
			{
				// When there is no room below, the editor is flipped above the cell and clamped to
				// the top. For example, a 20-high cell at y 500 with a 300-high editor in a
				// 600-high root gives 520 + 300 > 600, so y becomes 520 − 320 = 200.
				pt.Y -= anchor.ActualHeight + _editor.ActualHeight;
				if (pt.Y < 0) pt.Y = 0;
				// Fixing the height keeps the editor from resizing after it has been placed.
				_editor.Height = _editor.ActualHeight;
			}

			// align the editor's right edge with the anchor's right edge
			pt.X += anchor.ActualWidth - _editor.ActualWidth;
			if (pt.X < 0) pt.X = 0;

			// show popup/editor
			_popup.HorizontalOffset = pt.X + 1;
			_popup.VerticalOffset = pt.Y;

			// raise editor opened event
			_gridFilter.OnEditorOpened(EventArgs.Empty);
		}
		void ClosePopup()
		{
			// Guarded so that EditorClosed is raised only once per opening, even though several
			// events can request a close.
			if (_popup != null && _popup.IsOpen)
			{
				_popup.IsOpen = false;
				_gridFilter.OnEditorClosed(EventArgs.Empty);
				UpdateHeaderGlyphs();
			}
		}
		#endregion

		#region ** image loading

		//load images from embedded resources: from http://silverlight.net/forums/t/148967.aspx
		static BitmapImage LoadImage(string imageName)
		{
			BitmapImage image = new BitmapImage();
			image.CreateOptions = BitmapCreateOptions.None;
			Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
			foreach (string name in asm.GetManifestResourceNames())
			{
				// Matches by suffix because manifest resource names carry a namespace prefix; if
				// nothing matches, an empty bitmap is returned.
				if (name.EndsWith(imageName, StringComparison.OrdinalIgnoreCase))
				{
					image.BeginInit();
					image.CacheOption = BitmapCacheOption.OnLoad;
					image.StreamSource = asm.GetManifestResourceStream(name);
					image.EndInit();
					break;
				}
			}
			return image;
		}
		static UIElement GetRootVisual(DependencyObject obj)
		{
			for (var parent = obj; parent != null; parent = VisualTreeHelper.GetParent(obj))
			{
				obj = parent;
			}
			return obj as UIElement;
		}
		#endregion
	}
}
