using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Globalization;
using System.Windows.Media;
using System.Windows.Threading;
using C1.Silverlight.FlexGrid;
using C1.Silverlight.FlexGrid.Resources;
using System.Windows.Data;
using System.Collections;
using System.Windows.Controls.Primitives;

namespace C1.Silverlight.FlexGrid
{
    public partial class ColumnFilterEditor : Control
    {
        // ** fields
        ColumnFilter _filter;
        /// <summary>
        /// Every distinct cell value found in the column, with nulls keyed as NullValue.Value;
        /// rebuilt each time the value list is refreshed.
        /// </summary>
        Dictionary<object, bool> _allValues = new Dictionary<object, bool>();

        // ** UI
        static string[] _operators;
        bool _templateApplied;
        Grid _edtValue;
        CheckBox _chkSelectAll;
        ListBox _lbValues;
        Grid _edtCondition;
        ComboBox _cmbCond1;
        TextBox _txtCond1;
        ComboBox _cmbCond2;
        TextBox _txtCond2;
        RadioButton _btnAnd;
        ContentControl _btnToggleFilter;
        Style _style;

        // ** ctor
        public ColumnFilterEditor()
        {
            DefaultStyleKey = typeof(ColumnFilterEditor);
        }

        // ** overrides

        // apply the template to create the visual tree for this element instance
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // connect UI elements
            _edtValue = GetTemplateChild("_edtValue") as Grid;
            _chkSelectAll = GetTemplateChild("_chkSelectAll") as CheckBox;
            _lbValues = GetTemplateChild("_lbValues") as ListBox;
            _edtCondition = GetTemplateChild("_edtCondition") as Grid;
            _cmbCond1 = GetTemplateChild("_cmbCond1") as ComboBox;
            _txtCond1 = GetTemplateChild("_txtCond1") as TextBox;
            _cmbCond2 = GetTemplateChild("_cmbCond2") as ComboBox;
            _txtCond2 = GetTemplateChild("_txtCond2") as TextBox;
            _btnAnd = GetTemplateChild("_btnAnd") as RadioButton;
            _btnToggleFilter = GetTemplateChild("_btnToggleFilter") as ContentControl;

            // event handlers
            ConnectButton("_btnToggleFilter", _btnToggleFilter_Click);
            ConnectButton("_btnApply", _btnApply_Click);
            ConnectButton("_btnClear", _btnClear_Click);
            ConnectButton("_btnCancel", _btnCancel_Click);

            // operator lists
            if (_operators == null)
            {
                // Built once and shared by all editors; the order must match ConditionOperator,
                // because combo indexes are cast straight to that enum.
                _operators = new string[]
                {
                    Strings.OpNone,
                    Strings.OpEquals,
                    Strings.OpDoesNotEqual,
                    Strings.OpIsGreaterThan,
                    Strings.OpIsLessThan,
                    Strings.OpIsGreaterThanOrEqualTo,
                    Strings.OpIsLessThanOrEqualTo,
                    Strings.OpContains,
                    Strings.OpDoesNotContain,
                    Strings.OpBeginsWith,
                    Strings.OpEndsWith
                };
            }
            _cmbCond1.ItemsSource = _operators;
            _cmbCond2.ItemsSource = _operators;
            _cmbCond1.SelectedIndex = 0;
            _cmbCond2.SelectedIndex = 0;

            // event handlers
            _chkSelectAll.Click += _chkSelectAll_Click;
            _lbValues.KeyDown += _lbValues_KeyDown;
            _lbValues.TextInput += _lbValues_TextInput;
            _cmbCond1.SelectionChanged += _cmbCond1_SelectionChanged;
            _cmbCond2.SelectionChanged += _cmbCond2_SelectionChanged;

            // done
            _templateApplied = true;

            // update UI if filter has been set
            if (_filter != null)
            {
                // The Filter setter may run before the template exists, so the UI is filled here
                // once the parts are connected.
                InitializeUI();
            }
        }
        // close by clicking ESC
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    _btnCancel_Click(null, null);
                    e.Handled = true;
                    break;
                case Key.Enter:
                    _btnApply_Click(null, null);
                    e.Handled = true;
                    break;
            }
        }

        // ** public interface

        /// <summary>
        /// Gets or sets the column filter being edited by this control.
        /// </summary>
        public ColumnFilter Filter
        {
            get { return _filter; }
            set
            {
                _filter = value;
                InitializeUI();
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the filter editor is displaying
        /// the list of possible values or the edition controls to enter a condition filter.
        /// </summary>
        public bool ValueFilterVisible
        {
            // Visibility is carried by MaxHeight rather than Visibility: zero hides a panel,
            // infinity shows it.
            get { return _edtValue.MaxHeight > 0; }
            set
            {
                if (value)
                {
                    _edtCondition.MaxHeight = 0;
                    _edtValue.MaxHeight = double.PositiveInfinity;
                    _btnToggleFilter.Content = Strings.Conditions;
                }
                else
                {
                    _edtValue.MaxHeight = 0;
                    _edtCondition.MaxHeight = double.PositiveInfinity;
                    _btnToggleFilter.Content = Strings.Values;
                }
            }
        }

        /// <summary>
        /// Occurs when the editor is closed, to indicate whether changes should be kept or not.
        /// </summary>
        public event EventHandler<CancelEventArgs> CloseEditor;
        /// <summary>
        /// Raises the <see cref="CloseEditor"/> event.
        /// </summary>
        /// <param name="applyEdits">Whether the control wants to keep the edits.</param>
        protected virtual void OnCloseEditor(bool applyEdits)
        {
            if (CloseEditor != null)
            {
                // Cancel is the inverse of applyEdits, so handlers keep the edits when Cancel is
                // false.
                CloseEditor(this, new CancelEventArgs(!applyEdits));
            }
        }

        // ** theming
        /// <summary>
        /// Updates the control to reflect changes in the <see cref="Filter"/> object.
        /// </summary>
        protected virtual void InitializeUI()
        {
            // Does nothing until both a filter and the template are present; OnApplyTemplate calls
            // back here to cover the other order.
            if (_filter != null && _templateApplied)
            {
                UpdateUIFromFilter();
            }
        }
        /// <summary>
        /// Updates the control to reflect changes in the value list.
        /// </summary>
        protected void UpdateValueList()
        {
            UpdateUIFromFilter(Filter.ValueFilter);
        }
        /// <summary>
        /// Adds a checkbox with a given content and value.
        /// </summary>
        /// <param name="content">Checkbox content.</param>
        /// <param name="isChecked">Checkbox check state.</param>
        protected virtual void AddValueCheckBox(object content, bool isChecked)
        {
            CheckBox cb = new CheckBox()
            {
                Content = content,
                IsChecked = isChecked
            };
            cb.Click += cb_Click;
            _lbValues.Items.Add(cb);
        }

        // ** event handlers

        // apply the filter
        void _btnApply_Click(object sender, RoutedEventArgs e)
        {
            UpdateFilterFromUI();
            // only keep the active portion of the filter
            if (ValueFilterVisible)
            {
                Filter.ConditionFilter.Clear();
            }
            else
            {
                Filter.ValueFilter.Clear();
            }
            // done
            OnCloseEditor(true);
        }
        // clear the filter (clear UI, apply)
        void _btnClear_Click(object sender, RoutedEventArgs e)
        {
            Filter.Clear();
            OnCloseEditor(true);
        }
        // close without applying (don't change UI)
        void _btnCancel_Click(object sender, RoutedEventArgs e)
        {
            OnCloseEditor(false);
        }
        // toggle button clicked
        void _btnToggleFilter_Click(object sender, RoutedEventArgs e)
        {
            ValueFilterVisible = !ValueFilterVisible;
        }
        // select all clicked
        void _chkSelectAll_Click(object sender, RoutedEventArgs e)
        {
            // A null state is the indeterminate mark set by UpdateSelectAll; clicking into it
            // changes nothing.
            if (_chkSelectAll.IsChecked != null)
            {
                bool check = _chkSelectAll.IsChecked.Value;
                foreach (CheckBox cb in _lbValues.Items)
                {
                    cb.IsChecked = check;
                }
            }
        }
        // value checkbox clicked
        void cb_Click(object sender, RoutedEventArgs e)
        {
            UpdateSelectAll();
            CheckBox cb = sender as CheckBox;
            // Focus and selection move to the list so Enter, Space and typed text act on the
            // clicked box.
            ListBox lb = cb.Parent as ListBox;
            lb.Focus();
            lb.SelectedItem = cb;
        }
        // toggles checkboxes when pressing enter or space
        void _lbValues_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Space)
            {
                CheckBox cb = _lbValues.SelectedItem as CheckBox;
                if (cb != null)
                {
                    // Value checkboxes are created with a definite state and never set to null, so
                    // .Value is read directly.
                    cb.IsChecked = !cb.IsChecked.Value;
                    e.Handled = true;
                }
            }
        }
        // scrolls the listbox when the user types text (like COMBOBOXES)
        void _lbValues_TextInput(object sender, TextCompositionEventArgs e)
        {
            ListBox lbx = sender as ListBox;
            // Search starts at the current selection, wrapping around; with 5 items and selection
            // 3 it checks 3, 4, 0, 1, 2.
            int ind = lbx.SelectedIndex > -1 ? lbx.SelectedIndex : 0;
            for (int i = 0; i < lbx.Items.Count; i++)
            {
                int j = (ind + i) % lbx.Items.Count;
                CheckBox cb = lbx.Items[j] as CheckBox;
                string content = cb.Content as string;
                if (content != null && content.StartsWith(e.Text, StringComparison.OrdinalIgnoreCase))
                {
                    lbx.SelectedIndex = j;
                    break;
                }
            }
        }
        // enables controls for editing condition parameters when operator is not "None"
        void _cmbCond1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 is the None operator, so a parameter box is only enabled when a real
            // operator is chosen.
            _txtCond1.IsEnabled = !Equals((ConditionOperator)_cmbCond1.SelectedIndex, ConditionOperator.None);
            if (_txtCond1.IsEnabled)
            {
                _txtCond1.Focus();
            }
        }
        void _cmbCond2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _txtCond2.IsEnabled = !Equals((ConditionOperator)_cmbCond2.SelectedIndex, ConditionOperator.None);
            if (_txtCond2.IsEnabled)
            {
                _txtCond2.Focus();
            }
        }

        // ** implementation
        
        // initializes the UI to reflect the current filter
        void UpdateUIFromFilter()
        {
            // hide condition UI if not needed
            if (Filter != null)
            {
                var col = Filter.Column;
                // set UI colors to match the grid colors
                if (col != null && col.Grid != null)
                {
                    var grid = col.Grid;
                    // A style set from outside is kept; only a missing style or the one built here
                    // is replaced with grid colours and fonts.
                    if (Style == null || Style == _style) // <<B167>> no losing custom styles from XAML definitions on Apply. 
                    {
                        _style = new Style(typeof(Control));
                        _style.Setters.Add(new Setter(Control.ForegroundProperty, grid.ColumnHeaderForeground ?? grid.Foreground));
                        _style.Setters.Add(new Setter(Control.FontFamilyProperty, grid.FontFamily));
                        _style.Setters.Add(new Setter(Control.FontSizeProperty, grid.FontSize));
                        _style.Setters.Add(new Setter(Control.BackgroundProperty, grid.ColumnHeaderBackground));
                        _style.Setters.Add(new Setter(Control.BorderBrushProperty, grid.HeaderGridLinesBrush));
                        _style.Setters.Add(new Setter(Control.BorderThicknessProperty, new Thickness(1, 1, 2, 2)));
                        Style = _style;
                        _chkSelectAll.Style = _style;
                    }
                }
                // set UI visibility to match filter type
                FilterType type = Filter.FilterType;
                if (type == FilterType.Automatic)
                {
                    Type t = Filter.DataType;
                    // Booleans and enums have few values, so Automatic shows only the value list
                    // for them and both panels otherwise.
                    type = t != null && (t == typeof(bool) || t == typeof(bool?) || t.IsEnum) ? FilterType.Value : FilterType.ValueAndCondition;
                }
                _btnToggleFilter.Visibility = type == FilterType.ValueAndCondition ? Visibility.Visible : Visibility.Collapsed;
                switch (type)
                {
                    case FilterType.Condition:
                        UpdateUIFromFilter(Filter.ConditionFilter);
                        ValueFilterVisible = false;
                        break;
                    case FilterType.Value:
                        UpdateUIFromFilter(Filter.ValueFilter);
                        ValueFilterVisible = true;
                        break;
                    case FilterType.ValueAndCondition:
                        UpdateUIFromFilter(Filter.ValueFilter);
                        UpdateUIFromFilter(Filter.ConditionFilter);
                        // Opens on the condition panel only when a condition is already active.
                        ValueFilterVisible = !Filter.ConditionFilter.IsActive;
                        break;
                }
            }
        }
        // updates the value checkbox list from the given filter value settings
        void UpdateUIFromFilter(ValueFilter f)
        {
            _allValues = GetPossibleValues();
            Dictionary<object, bool> cbValues = GetCheckValues(f);
            _lbValues.Items.Clear();
            // always re-add items to make sure the list is ordered correctly
            Dispatcher.BeginInvoke(new Action(() =>
            {
                foreach (var cb in cbValues)
                {
                    AddValueCheckBox(cb.Key, cb.Value);
                }
                // scroll to top (after UI updates)
                if (_lbValues.Items.Count > 0)
                {
                    _lbValues.UpdateLayout();
                    _lbValues.ScrollIntoView(_lbValues.Items[0]);
                }
            }));
            // update check all state
            Dispatcher.BeginInvoke(new Action(() =>
            {
                UpdateSelectAll();
            }));
        }
        // updates the value checkbox list from the given filter condition settings
        void UpdateUIFromFilter(ConditionFilter f)
        {
            _cmbCond1.SelectedIndex = (int)f.Condition1.Operator;
            _txtCond1.Text = string.Format("{0}", f.Condition1.Parameter);
            _cmbCond2.SelectedIndex = (int)f.Condition2.Operator;
            _txtCond2.Text = string.Format("{0}", f.Condition2.Parameter);
            _btnAnd.IsChecked = f.AndConditions;
        }
        // updates the filter from the current UI values
        void UpdateFilterFromUI()
        {
            if (Filter != null)
            {
                UpdateFilterFromUI(Filter.ValueFilter);
                UpdateFilterFromUI(Filter.ConditionFilter);
            }
        }
        // updates the given value filter from the value checkbox list
        void UpdateFilterFromUI(ValueFilter f)
        {
            Dictionary<object, bool> uiSelVals = new Dictionary<object, bool>();

            // Checked items hold display strings, so each raw value is formatted the same way and
            // matched back; several raw values can map to one label, and all of them are selected.
            string fmt = GetColumnFormat(Filter.Column);

            // get all selected values
            foreach (CheckBox cb in _lbValues.Items)
            {
                if (cb.IsChecked.Value)
                {
                    object value = cb.Content;
                    foreach (object key in _allValues.Keys)
                    {
                        if (!uiSelVals.ContainsKey(key))
                        {
                            object dspVal = GetDisplayValue(key, fmt);
                            if (Equals(dspVal, value))
                            {
                                uiSelVals[key] = true;
                            }
                        }
                    }
                }
            }

            // not active if no items are selected
            if (uiSelVals.Count == 0 || uiSelVals.Count == _allValues.Count)
            {
                f.Values = null;
                return;
            }

            // active, set value
            f.Values = uiSelVals.Keys;
        }
        // updates the given condition filter from the value checkbox list
        void UpdateFilterFromUI(ConditionFilter f)
        {
            // set operators and parameters
            f.Condition1.Operator = (ConditionOperator)_cmbCond1.SelectedIndex;
            // A parameter that cannot be converted to the data type is kept as the raw text.
            f.Condition1.Parameter = f.Condition1.Operator == ConditionOperator.None ? null : ConvertType(_txtCond1.Text, f.DataType);
            f.Condition2.Operator = (ConditionOperator)_cmbCond2.SelectedIndex;
            f.Condition2.Parameter = f.Condition2.Operator == ConditionOperator.None ? null : ConvertType(_txtCond2.Text, f.DataType);
            f.AndConditions = _btnAnd.IsChecked.Value;
        }
        // updates the check all state
        void UpdateSelectAll()
        {
            int count = _lbValues.Items.Count;
            int countChecked = 0;
            foreach (CheckBox cb in _lbValues.Items)
            {
                if (cb.IsChecked.Value)
                {
                    countChecked++;
                }
            }
            // An empty list gives count 0 equal to countChecked 0, so Select All shows checked.
            if (countChecked == count)
                _chkSelectAll.IsChecked = true;
            else if (countChecked == 0)
                _chkSelectAll.IsChecked = false;
            else
                _chkSelectAll.IsChecked = null;
        }
        // gets a dictionary containing values and booleans indicating whether they are selected or not (based on the current filter)
        Dictionary<object, bool> GetCheckValues(ValueFilter f)
        {
            Column col = Filter.Column;
            Type dataType = col.DataType;
            // get list of possible values, excluding nulls and sorted without duplicates
            List<object> listValues = new List<object>();
            // NullValue is left out here and appended after sorting, so it always ends the list.
            foreach(object key in _allValues.Keys)
            {
                if (key != NullValue.Value)
                {
                    listValues.Add(key);
                }
            }
            if (dataType != typeof(bool) && dataType != typeof(bool?))
            {
                try
                {
                    // Sort throws if values are not mutually comparable; the unsorted order is
                    // then kept.
                    listValues.Sort();
                }
                catch { }
            }
            // apply column format, eliminate duplicates
            string fmt = GetColumnFormat(col);
            if (!string.IsNullOrEmpty(fmt))
            {
                for (int i = 0; i < listValues.Count; i++)
                {
                    listValues[i] = GetDisplayValue(listValues[i], fmt);
                }
                // Formatting can make neighbours equal, such as two dates with different times
                // under a date-only format; after sorting, duplicates are adjacent, and i--
                // rechecks the same index after a removal.
                for (int i = 0; i < listValues.Count - 1; i++)
                {
                    if (Equals(listValues[i], listValues[i + 1]))
                    {
                        listValues.RemoveAt(i);
                        i--;
                    }
                }
            }
            // add null at the end of the list if present
            if (_allValues.ContainsKey(NullValue.Value))
            {
                listValues.Add(NullValue.Value);
            }
            // set checked values
            Dictionary<object, bool> result = new Dictionary<object, bool>();
            foreach (var key in listValues)
            {
                bool check = true;
                // With no values in the filter every item stays checked; once any value exists, an
                // item is checked only if one of them shows the same text.
                foreach(object value in f.Values)
                {
                    check = false;
                    object dispValue = GetDisplayValue(value, fmt);
                    if (Equals(dispValue, key))
                    {
                        check = true;
                        break;
                    }
                }
                result[key] = check;
            }
            // done
            return result;
        }
        // gets a dictionary with all possible values in the column's data source
        Dictionary<object, bool> GetPossibleValues()
        {
            Dictionary<object, bool> result = new Dictionary<object, bool>();
            Column col = Filter.Column;

            C1FlexGrid grid = col.Grid;

            // With a collection view and a bound property, values come from the whole source
            // collection, including rows that view filtering hides; otherwise they are read from
            // grid rows.
            bool getValsFromDataSource = grid.CollectionView != null;
            if (getValsFromDataSource && col.PropertyInfo != null)
            {
                IEnumerable itemsSource = grid.CollectionView.SourceCollection;
                if (itemsSource == null)
                {
                    itemsSource = grid.CollectionView;
                }
                if(itemsSource != null && col.PropertyInfo != null)
                {
                    foreach (object item in itemsSource)
                    {
                        object value = col.PropertyInfo.GetValue(item, null);
                        if (value == null)
                        {
                            value = NullValue.Value;
                        }
                        result[value] = true;
                    }
                }
            }
            else
            {
                foreach (Row row in grid.Rows)
                {
                    // With a collection view, rows without a data item, such as group rows, are
                    // skipped.
                    if (!getValsFromDataSource || row.DataItem != null)
                    {
                        object value = row[col];
                        if (value == null)
                        {
                            value = NullValue.Value;
                        }
                        result[value] = true;
                    }
                }
            }
            return result;
        }

        //Returns valid, non empty user column format
        static string GetColumnFormat(Column col)
        {
            //First check user format
            string ret = col.Format;
            // The column Format wins; the binding's StringFormat is used only when Format is
            // empty.
            if (string.IsNullOrEmpty(ret) && col.Binding != null)
            {
                ret = col.Binding.StringFormat;
            }

            return ret;
        }

        //Returns formatted value or value itself if formatting is not applied
        object GetDisplayValue(object value, string fmt)
        {
            // Null, NullValue and values with no format pass through unchanged, so they still
            // compare equal to their keys.
            if (!string.IsNullOrEmpty(fmt) && value != null && value != NullValue.Value)
            {
                IFormattable formattable = value as IFormattable;
                if (formattable != null)
                {
                    return formattable.ToString(fmt, CultureInfo.CurrentUICulture);
                }
                return value.ToString();
            }
            return value;
        }

        // helper functions
        static object ConvertType(string text, Type dataType)
        {
            try
            {
                // Uses the UI culture, matching GetDisplayValue, so typed numbers and dates parse
                // the way they are shown.
                return Convert.ChangeType(text, dataType, CultureInfo.CurrentUICulture);
            }
            catch
            {
                return text;
            }
        }

        // helper function (not exposed through extension methods)
        static T GetFirstChildOfType<T>(FrameworkElement e) where T : DependencyObject
        {
            foreach (T child in GetChildrenOfType<T>(e))
            {
                return child;
            }
            return null;
        }
        static IEnumerable<T> GetChildrenOfType<T>(DependencyObject e) where T : DependencyObject
        {
            if (e != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(e); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(e, i);
                    // Depth-first: a matching child is yielded before its own descendants.
                    if (child != null && child is T)
                    {
                        yield return (T)child;
                    }
                    foreach (T c in GetChildrenOfType<T>(child))
                    {
                        yield return c;
                    }
                }
            }
        }
    }
}
