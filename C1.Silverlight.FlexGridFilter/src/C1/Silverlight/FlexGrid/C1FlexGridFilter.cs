using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;
using System.Reflection;
using System.Globalization;
using System.Xml;
using System.Linq.Expressions;

namespace C1.Silverlight.FlexGrid
{
	/// <summary>
	/// Provides filtering functionality for a <see cref="C1FlexGrid"/> control.
	/// </summary>
	public class C1FlexGridFilter
	{
		// ** fields
		private C1FlexGrid _flex;
		private ICellFactory _oldFactory;
		private FilterCellFactory _filterFactory;
		private Dictionary<Column, ColumnFilter> _filters;
		/// <summary>
		/// Creates a new instance of the <see cref="C1FlexGridFilter"/> class.
		/// </summary>
		public C1FlexGridFilter()
		{
			_filters = new Dictionary<Column, ColumnFilter>();
		}
		/// <summary>
		/// Creates a new instance of the <see cref="C1FlexGridFilter"/> class.
		/// </summary>
		/// <param name="flex">The <see cref="C1FlexGrid"/> object whose columns will be filtered.</param>
		public C1FlexGridFilter(C1FlexGrid flex)
			: this()
		{
			this.Owner = flex;
		}

		/// <summary>
		/// Gets or sets the <see cref="Owner"/> grid for the filter.
		/// </summary>
		public C1FlexGrid Owner
		{
			get { return _flex; }
			set
			{
				// Assigning the same grid again does nothing, so the factory is not wrapped a
				// second time.
				if (value != _flex)
				{
					// clear filters
					_filters.Clear();
					if (_flex != null)
					{
						// restore cell factory
						_flex.CellFactory = _oldFactory;
						_flex.LoadedRows -= _flex_LoadedRows;
						_flex.Invalidate();
						// Runs after the filters are cleared, so this pass shows all rows of the
						// grid being detached.
						Apply();
					}

					// save new one
					_flex = value;
					if (_flex != null)
					{
						// connect to new
						_oldFactory = _flex.GetCellFactory();
						_filterFactory = new FilterCellFactory(this, _flex);
						_flex.CellFactory = _filterFactory;
						_flex.LoadedRows += _flex_LoadedRows;
						Apply();
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Editor"/> for the <see cref="C1FlexGridFilter"/>.
		/// </summary>
		/// <remarks>
		/// The column filter derived from ColumnFilterEditor which located inside C1.Silverlight.FlexGrid.Filter.* assembly.
		/// You can also back the filter with a dmodified editor or some other control to filter columns.
		/// </remarks>
		public ColumnFilterEditor Editor
		{
			// Throws until an Owner has been set, because the factory is created only then.
			get { return _filterFactory.Editor; }
			set { _filterFactory.Editor = value; }
		}

		/// <summary>
		/// Apply filters to the grid.
		/// </summary>
		public void Apply()
		{
			// apply filter using ICollectionView interface
			if (_useCollectionView &&
				_flex.CollectionView != null && _flex.CollectionView.CanFilter)
			{
				var view = _flex.CollectionView;
				var evv = view as IEditableCollectionView;
				if (evv != null)
				{
					// Commits a pending add or edit before the filter is replaced, because
					// refreshing during an edit is not allowed.
					if (evv.IsAddingNew) evv.CommitNew();
					else if (evv.IsEditingItem) evv.CommitEdit();
				}
				view.Filter = CollectionViewFilterPredicate;
				view.Refresh();
			}
			// apply filter manually
			else
			{
				// Notifications are batched so the rows are not laid out again after every Visible
				// change.
				using (_flex.Rows.DeferNotifications())
				{
					foreach (var row in _flex.Rows)
					{
						var group = row as GroupRow;
						if (group == null || group.Level <= -1) // don't hide group rows
						{
							bool visible = true;
							foreach (var col in _filters.Keys)
							{
								var filter = _filters[col];
								// A row is hidden as soon as any active column filter rejects it,
								// which gives AND logic across columns.
								if (filter.IsActive && !filter.Apply(row[col]))
								{
									visible = false;
									break;
								}
							}
							row.Visible = visible;
						}
					}
				}
			}

			// raise event
			OnFilterApplied(EventArgs.Empty);
		}

		/// <summary>
		/// Raised when the filter is applied.
		/// </summary>
		public event EventHandler FilterApplied;

		/// <summary>
		/// Raises the <see cref="FilterApplied"/> event.
		/// </summary>
		/// <param name="e"> May be null or empty.</param>
		protected virtual void OnFilterApplied(EventArgs e)
		{
			if (FilterApplied != null)
			{
				FilterApplied(this, e);
			}
		}


		// ** veditor opened / closed events
		/// <summary>
		/// Raised after the filter editor opens.
		/// </summary>

		public event EventHandler EditorOpened;
		/// <summary>
		/// Raises the <see cref="EditorOpened"/> event.
		/// </summary>
		/// <param name="e"> May be null or empty.</param>
		protected internal virtual void OnEditorOpened(EventArgs e)
		{
			if (EditorOpened != null)
			{
				EditorOpened(this, e);
			}
		}
		/// <summary>
		/// Raised after the filter editor closes.
		/// </summary>
		public event EventHandler EditorClosed;
		/// <summary>
		/// Raises the <see cref="EditorClosed"/> event.
		/// </summary>
		/// <param name="e"> May be null or empty.</param>
		protected internal virtual void OnEditorClosed(EventArgs e)
		{
			if (EditorClosed != null)
			{
				EditorClosed(this, e);
			}
		}

		/// <summary>
		/// Clear all filters currently being applied.
		/// </summary>
		public void Clear()
		{
			// The filters are applied again, so the rows they hid are shown.
			_filters.Clear();
			_flex.ColumnHeaders.Invalidate();
			Apply();
		}

		/// <summary>
		/// Gets the <see cref="ColumnFilter"/> corresponding to a <see cref="Column"/>.
		/// </summary>
		/// <param name="column">The <see cref="Column"/> to which the filter applies.</param>
		/// <returns>A <see cref="ColumnFilter"/> object.</returns>
		public ColumnFilter GetColumnFilter(Column column)
		{
			// Creates the filter on first request, so every column that is looked up gets a filter
			// entry.
			if (!_filters.ContainsKey(column))
			{
				_filters[column] = new ColumnFilter(column);
			}
			return _filters[column];
		}

		private bool _useCollectionView = true;
		/// <summary>
		/// Gets or sets whether filters are applied through the grid's collection view.
		/// </summary>
		/// <remarks>
		/// Set this to false in the following cases:
		/// - You want to filter a large dataset set before loading it in the grid (C1FlexGridFilter.Apply filters the grid only).
		/// - You are using a paging scheme where only N records are loaded in the grid.
		/// - You are using C1OlapPage instead of a data collection with the grid.
		/// </remarks>
		public bool UseCollectionView
		{
			get { return _useCollectionView; }
			set
			{
				if (value != _useCollectionView)
				{
					_useCollectionView = value;
					if (_flex != null)
					{
						if (value)
						{
							// make sure all rows are visible before applying filters
							foreach (var row in _flex.Rows)
							{
								row.Visible = true;
							}
						}
						else if (_flex.CollectionView != null &&
							_flex.CollectionView.Filter == CollectionViewFilterPredicate)
						{
							_flex.CollectionView.Filter = null;
						}
						Apply();
					}
				}
			}
		}

		/// <summary>
		/// Shows the filter editor for a particular column.
		/// </summary>
		/// <param name="col">The column whose editor should be shown.</param>
		public void ShowFilterEditor(Column col)
		{
			_filterFactory.ShowFilterEditor(col);
		}

		/// <summary>
		/// Sets the filter for a particular column.
		/// </summary>
		/// <param name="column">The column being filtered.</param>
		/// <param name="filter">The column filter.</param>
		internal void SetFilter(Column column, ColumnFilter filter)
		{
			_filters[column] = filter;
			Apply();
		}

		/// <summary>
		/// Re-apply filters after grid pages in new data.
		/// </summary>
		void _flex_LoadedRows(object sender, EventArgs e)
		{
			// In view mode the view filters newly loaded items by itself; the manual mode has to
			// hide the new rows again.
			if (!_useCollectionView)
			{
				Apply();
			}
		}

		/// <summary>
		/// Checks for whether CollectionViewItem applies specified filtering criteria.
		/// </summary>
		bool CollectionViewFilterPredicate(object item)
		{
			foreach (var col in _filters.Keys)
			{
				var filter = _filters[col];
				// Columns without PropertyInfo cannot read values from the items, so their filters
				// are skipped in view mode.
				if (filter.IsActive && col.PropertyInfo != null)
				{
					var val = col.PropertyInfo.GetValue(item, null);
					if (!filter.Apply(val))
					{
						return false;
					}
				}
			}
			return true;
		}

		#region ** saving/loading filter definitions

		/// <summary>
		/// Gets or sets an expression corresponding to the filters.
		/// </summary>
		/// <remarks>
		/// This property can be used to save and restore the filters.
		/// </remarks>
		public string FilterDefinition
		{
			get { return GetFilterDefinition(); }
			set { SetFilterDefinition(value); }
		}
		/// <summary>
		/// Saves the filter definitions to an <see cref="XmlWriter"/>.
		/// </summary>
		/// <param name="xw">The XmlWriter object that receives the filter definitions.</param>
		public void SaveFilterDefinition(XmlWriter xw)
		{
			xw.WriteStartElement("ColumnFilters");
			// Walks the grid's columns rather than the dictionary so the output follows column
			// order; inactive filters are not written.
			foreach (var col in _flex.Columns)
			{
				if (_filters.ContainsKey(col))
				{
					var cf = _filters[col];
					if (cf.IsActive)
					{
						xw.WriteStartElement("ColumnFilter");
						if (!string.IsNullOrEmpty(col.ColumnName))
						{
							xw.WriteAttributeString("ColumnName", col.ColumnName);
						}
						if (!string.IsNullOrEmpty(col.BoundPropertyName))
						{
							xw.WriteAttributeString("BoundPropertyName", col.BoundPropertyName);
						}
						if (cf.ValueFilter.IsActive)
						{
							xw.WriteStartElement("ValueFilter");
							foreach (var val in cf.ValueFilter.Values)
							{
								xw.WriteStartElement("Value");
								// Written with the invariant culture so the values parse back the
								// same way whatever the current culture.
								xw.WriteAttributeString("val", string.Format(CultureInfo.InvariantCulture, "{0}", val));
								xw.WriteEndElement();
							}
							xw.WriteEndElement();
						}
						if (cf.ConditionFilter.IsActive)
						{
							xw.WriteStartElement("ConditionFilter");
							SaveCondition(xw, "Condition1", cf.ConditionFilter.Condition1);
							SaveCondition(xw, "Condition2", cf.ConditionFilter.Condition2);
							xw.WriteEndElement();
						}
						xw.WriteEndElement();
					}
				}
			}
			xw.WriteEndElement();
			xw.Flush();
		}

		string GetFilterDefinition()
		{
			var sb = new StringBuilder();
			var settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.OmitXmlDeclaration = true;
			var xw = XmlWriter.Create(sb, settings);
			this.SaveFilterDefinition(xw);
			return sb.ToString();
		}

		void SaveCondition(XmlWriter xw, string name, Condition c)
		{
			if (c.IsActive)
			{
				xw.WriteStartElement(name);
				xw.WriteAttributeString("op", c.Operator.ToString());
				xw.WriteAttributeString("val", string.Format(CultureInfo.InvariantCulture, "{0}", c.Parameter));
				xw.WriteEndElement();
			}
		}

		/// <summary>
		/// Loads the filter definitions from an <see cref="XmlReader"/>.
		/// </summary>
		/// <param name="xr">The <see cref="XmlReader"/> used to load the filter definitions.</param>
		public void LoadFilterDefinition(XmlReader xr)
		{
			// Loading replaces the filters rather than merging them, and applies them once read.
			Clear();
			var cols = _flex.Columns;
			Column col = null;
			while (xr.Read())
			{
				if (xr.NodeType == XmlNodeType.Element)
				{
					// Sets the current column used by the ValueFilter and ConditionFilter elements
					// that follow; the name is tried first and then the bound property.
					if (xr.Name == "ColumnFilter")
					{
						var colName = xr.GetAttribute("ColumnName");
						col = null;
						if (!string.IsNullOrEmpty(colName) && cols.Contains(colName))
						{
							// If neither attribute matches, col stays null and the filters of this
							// element are skipped.
							col = cols[colName];
						}
						else
						{
							var propName = xr.GetAttribute("BoundPropertyName");
							if (!string.IsNullOrEmpty(propName) && cols.Contains(propName))
							{
								col = cols[propName];
							}
						}
					}
					if (xr.Name == "ValueFilter" && col != null)
					{
						var cf = this.GetColumnFilter(col);
						// ReadSubtree limits the reading to this element, so the outer loop
						// continues after it.
						this.LoadValueFilter(xr.ReadSubtree(), cf);
					}
					if (xr.Name == "ConditionFilter" && col != null)
					{
						var cf = this.GetColumnFilter(col);
						this.LoadConditionFilter(xr.ReadSubtree(), cf);
					}
				}
			}
			Apply();
		}

		void SetFilterDefinition(string filterDef)
		{
			// An empty or null definition clears all filters.
			if (string.IsNullOrEmpty(filterDef))
			{
				this.Clear();
				return;
			}
			var xr = System.Xml.XmlReader.Create(new System.IO.StringReader(filterDef));
			this.LoadFilterDefinition(xr);
		}

		void LoadValueFilter(XmlReader xr, ColumnFilter cf)
		{
			var values = new List<object>();
			while (xr.Read())
			{
				if (xr.NodeType == XmlNodeType.Element && xr.Name == "Value" && xr.MoveToAttribute("val"))
				{
					var nutype = Nullable.GetUnderlyingType(cf.DataType);
					// For nullable columns, the saved text of NullValue is matched back to the
					// NullValue marker instead of being converted.
					if (nutype != null && xr.Value == NullValue.Value.ToString())
					{
						values.Add(NullValue.Value);
					}
					else
					{
						// Converts to the underlying type, because Convert.ChangeType cannot
						// target Nullable types.
						var val = Convert.ChangeType(xr.Value, nutype ?? cf.DataType, CultureInfo.InvariantCulture);
						values.Add(val);
					}
				}
			}
			cf.ValueFilter.Values = values;
		}
		void LoadConditionFilter(XmlReader xr, ColumnFilter cf)
		{
			while (xr.Read())
			{
				if (xr.NodeType == XmlNodeType.Element)
				{
					if (xr.Name == "Condition1")
					{
						LoadConditionFilter(xr, cf, cf.ConditionFilter.Condition1);
					}
					if (xr.Name == "Condition2")
					{
						LoadConditionFilter(xr, cf, cf.ConditionFilter.Condition2);
					}
				}
			}
		}
		void LoadConditionFilter(XmlReader xr, ColumnFilter cf, Condition cond)
		{
			if (xr.MoveToAttribute("op"))
			{
				// Parses without regard to case; an unknown name throws.
				cond.Operator = (ConditionOperator)Enum.Parse(typeof(ConditionOperator), xr.Value, true);
			}
			if (xr.MoveToAttribute("val"))
			{
				cond.Parameter = Convert.ChangeType(xr.Value, Nullable.GetUnderlyingType(cf.DataType) ?? cf.DataType, CultureInfo.InvariantCulture);
			}
		}
		#endregion
	}
}
