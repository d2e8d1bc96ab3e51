/*
 * Base WinForms panel that binds its controls and grids to the tables of one Profile, filtered to
 * a single profile number. Setting Profile runs AddDataBindings, which removes every old binding
 * and then calls the SetDataBindings override. The override registers one BindingSource per table
 * name and binds controls or grids to it. Binding sources, bound controls and grids are kept in
 * per-panel collections. NumericUpDown bindings get Format and Parse handlers that keep the shown
 * text and the stored number in step, and each parse raises ParseEnded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;
using FM6300Configurator.Common;
using Jalterex.Configurator.Mapping;

namespace FM6300Configurator.Configuration
{
    public class ConfigurationPanelUserControl : UserControl
    {
        #region Fields

        protected Profile _profile;
        protected int _currentProfileNumber;
        protected int _oldProfileNumber;

        /// <summary>
        /// One BindingSource per name. Adding a name again throws until ClearBindingSource removes
        /// it.
        /// </summary>
        private readonly Dictionary<string, BindingSource> _bindingSourceDictionary;
        /// <summary>
        /// Controls bound through SetDataBindings, so that ClearDataBindings can empty exactly
        /// these.
        /// </summary>
        private readonly List<Control> _controlsWithDataBinding;
        /// <summary>
        /// Grids by their Name. This dictionary is written here but never read.
        /// </summary>
        private readonly Dictionary<string, DataGridView> _dataGridViewsDictionary;

        private System.ComponentModel.IContainer components;

        #endregion Fields

        /// <summary>
        /// The empty delegate lets OnParseEnded raise the event without a null check when no page
        /// has subscribed.
        /// </summary>
        protected event EventHandler ParseEnded = delegate { };

        protected internal GroupBox mainGroupBox;

        #region ctor

        public ConfigurationPanelUserControl()
        {
            InitializeComponent();

            _bindingSourceDictionary = new Dictionary<string, BindingSource>();
            _controlsWithDataBinding = new List<Control>();
            _dataGridViewsDictionary = new Dictionary<string, DataGridView>();
        }

        #endregion ctor

        public Profile Profile
        {
            get { return _profile; }
            set
            {
                // Rebinding uses CurrentProfileNumber as it stands now, so set the number first.
                // Changing the number alone does not rebind.
                _profile = value;

                if (_profile != null)
                {
                    AddDataBindings();
                }
                else
                {
                    RemoveDataBindings();
                }
            }
        }

        public int OldProfileNumber
        {
            get { return _oldProfileNumber; }
        }

        public int CurrentProfileNumber
        {
            get { return _currentProfileNumber; }
            set
            {
                // Setting the same number twice leaves the old number equal to the current one.
                _oldProfileNumber = _currentProfileNumber;
                _currentProfileNumber = value;
            }
        }

        /// <summary>
        /// Hook for derived panels. The base does nothing.
        /// </summary>
        public virtual void EndEdit()
        {
        }

        #region DataBindings methods

        protected void AddDataBindings()
        {
            // Both steps are marshalled to the UI thread synchronously and in order. Old bindings
            // must be gone first, because WinForms refuses a second binding on an already bound
            // property.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(RemoveDataBindings));
                Invoke(new MethodInvoker(() => SetDataBindings(CurrentProfileNumber)));
            }
            else
            {
                RemoveDataBindings();
                SetDataBindings(CurrentProfileNumber);
            }
        }

        /// <summary>
        /// ClearDataBindings, after which the bindings it removed stop updating: under Mono a
        /// removed Binding stays hooked to its control and its old list, and would go on writing
        /// the control into the shared view's current row against the new binding.
        /// </summary>
        private void RemoveDataBindings()
        {
            var bindings = new List<Binding>();
            CollectDataBindings(this, bindings);
            ClearDataBindings();
            var remainingBindings = new List<Binding>();
            CollectDataBindings(this, remainingBindings);
            // Bindings that an override of ClearDataBindings chose to keep are left as they are.
            // Only the ones it removed are switched off.
            foreach (var binding in bindings)
            {
                if (!remainingBindings.Contains(binding))
                {
                    binding.ControlUpdateMode = ControlUpdateMode.Never;
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                }
            }
        }

        /// <summary>
        /// Depth-first over the whole control tree, starting with the control itself.
        /// </summary>
        internal static void CollectDataBindings(Control control, List<Binding> bindings)
        {
            foreach (Binding binding in control.DataBindings)
            {
                bindings.Add(binding);
            }
            foreach (Control child in control.Controls)
            {
                CollectDataBindings(child, bindings);
            }
        }

        /// <summary>
        /// Derived panels register their sources and bind here. With the base version the panel
        /// ends up with no bindings.
        /// </summary>
        protected virtual void SetDataBindings(int currentProfileNumber)
        {
        }

        protected virtual void ClearDataBindings()
        {
            // Bindings made through SetDataBindings go, so the next profile can bind them again.
            foreach (var control in _controlsWithDataBinding)
            {
                control.DataBindings.Clear();
            }
            _controlsWithDataBinding.Clear();
        }

        #endregion DataBindings methods

        #region Event invoke methods

        protected void OnParseEnded()
        {
            // Raised after every parsed NumericUpDown value.
            ParseEnded(this, EventArgs.Empty);
        }

        #endregion Event invoke methods

        #region Methods

        protected static void SetBindingHandlers(Binding binding)
        {
            binding.Format += (sender, e) =>
                                  {
                                      if (e.DesiredType != typeof(string))
                                      {
                                          return;
                                      }

                                      // A NumericUpDown gets the text it shows itself ("F" and
                                      // its decimal places, 0 as "0.000000" with six): Mono's
                                      // Binding pushes and pulls without a re-entrancy guard, so
                                      // "0" against "0.000000" would chase each other until the
                                      // stack overflows.
                                      var upDown = ((Binding)sender).Control as NumericUpDown;
                                      decimal number;
                                      // For example, a value of 2.5 in a box with two decimal
                                      // places gives "2.50". Any other control gets plain
                                      // ToString.
                                      e.Value = upDown != null && decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Float, null, out number)
                                                    ? number.ToString("F" + upDown.DecimalPlaces)
                                                    : e.Value.ToString();
                                  };

            binding.Parse += (sender, e) =>
                                 {
                                     // Mono pushes the row change this pull makes straight back
                                     // into the box being typed in, which reformats it and moves
                                     // the caret ("5" becomes "5.000000"): the push waits until
                                     // the keystroke is handled.
                                     var pulling = (Binding)sender;
                                     if (pulling.Control.ContainsFocus)
                                     {
                                         pulling.ControlUpdateMode = ControlUpdateMode.Never;
                                         pulling.Control.BeginInvoke((MethodInvoker)(() =>
                                             {
                                                 // The caret fix is undone only if this binding still
                                                 // owns the property. A binding replaced by a profile
                                                 // switch meanwhile stays switched off.
                                                 if (pulling.Control.DataBindings[pulling.PropertyName] == pulling)
                                                     pulling.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
                                             }));
                                     }
                                     // Looks for a public static Parse(string, NumberStyles,
                                     // IFormatProvider) on the target type, as decimal, int and
                                     // double have.
                                     var parseMethod = e.DesiredType.GetMethod("Parse", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new[] { typeof(string), typeof(System.Globalization.NumberStyles), typeof(IFormatProvider) }, null);
                                     try
                                     {
                                         // The first argument is ignored for a static method. The
                                         // null provider means the current culture, and Float
                                         // accepts an exponent, so "1.5e2" gives 150 for decimal.
                                         e.Value = parseMethod.Invoke(e.DesiredType.TypeHandle, new object[] { e.Value.ToString(), System.Globalization.NumberStyles.Float, null });
                                     }
                                     catch
                                     {
                                         // Any failure ends as 0: text that does not parse, or a
                                         // type with no such Parse (a null method throws on
                                         // Invoke).
                                         e.Value = 0;
                                     }
                                 };
        }

        protected BindingSource RegisterBindingSource<T>(Expression<Func<Profile, T>> tableSelector,
            int currentProfileNumber) where T : DataTable
        {
            var selector = tableSelector.Compile();
            T table = selector(_profile);
            // A number of 3 gives the filter "ProfileNumber=3". A number of 0 or less leaves
            // whatever filter the table's default view already has.
            if (currentProfileNumber > 0)
            {
                table.DefaultView.RowFilter = String.Format("ProfileNumber={0}", currentProfileNumber);
            }
            DataView dataSource = table.DefaultView;

            // Keyed by table name, which is what SetDataSource and SetDataBindings look up by
            // default. Mono's BindingSource puts its own Filter (none) on the view it is given, so
            // the view's filter is set again through it.
            string rowFilter = dataSource.RowFilter;
            // The name is the table name, so a second registration of the same table throws.
            BindingSource bindingSource = RegisterBindingSource(table.TableName, dataSource);
            bindingSource.Filter = rowFilter;
            return bindingSource;
        }

        protected BindingSource RegisterBindingSource<T>(string bindingSourceName, Expression<Func<Profile, T>> tableSelector) where T : DataTable
        {
            var selector = tableSelector.Compile();
            T table = selector(_profile);

            return RegisterBindingSource(bindingSourceName, table);
        }

        private BindingSource RegisterBindingSource(string bindingSourceName, object dataSource)
        {
            if (_bindingSourceDictionary.ContainsKey(bindingSourceName))
            {
                throw new ArgumentException(string.Format("Binding source {0} already exists!", bindingSourceName));
            }

            // An empty data member binds the source to the whole table or view.
            _bindingSourceDictionary.Add(bindingSourceName, new BindingSource(dataSource, string.Empty));
            
            return _bindingSourceDictionary[bindingSourceName];
        }

        protected void ClearBindingSource<T>(Expression<Func<Profile, T>> tableSelector) where T : DataTable
        {
            if (_profile != null)
            {
                var selector = tableSelector.Compile();
                T table = selector(_profile);

                try
                {
                    // A name that is missing is simply ignored. With no profile loaded, nothing is
                    // removed.
                    _bindingSourceDictionary.Remove(table.TableName);
                }
                catch (Exception)
                {
                }
            }
        }

        protected BindingSource GetBindingSource(string name)
        {
            BindingSource value;
            // Returns null for an unknown name. The binding helpers turn that into
            // KeyNotFoundException.
            return _bindingSourceDictionary.TryGetValue(name, out value) ? value : null;
        }

        protected void SetDataBindings<TControl, TName, TDataRow>(
            TControl control,
            Expression<Func<TControl, TName>> bindingProperty,
            Expression<Func<Profile, TypedTableBase<TDataRow>>> bindingTable,
            Expression<Func<TDataRow, object>> bindingColumn,
            string customBindingName = null)
            where TControl : Control
            where TDataRow : DataRow
        {
            Control control1 = control;

            if (control1 == null)
            {
                throw new ArgumentNullException("control");
            }

            // The control is recorded before the lookups, so a later throw still leaves it to be
            // cleared.
            _controlsWithDataBinding.Add(control1);

            string propertyName = bindingProperty.GetMemberInfo().Name;
            // The member name of the table selector must equal a registered source name, which
            // RegisterBindingSource keys by TableName. Otherwise pass customBindingName.
            string tableName = customBindingName ?? bindingTable.GetMemberInfo().Name;
            BindingSource bindingSource = GetBindingSource(tableName);

            if (bindingSource == null)
            {
                throw new KeyNotFoundException(string.Format("Binding source with key {0} not found", tableName));
            }

            // With no column selector, the property binds to the current row object itself.
            string columnName = bindingColumn == null ? string.Empty : bindingColumn.GetMemberInfo().Name;
            // The handlers are set before the binding is added: Mono pushes the value as soon as
            // the binding is added to a shown control.
            var binding = new Binding(propertyName, bindingSource, columnName, false,
                                      DataSourceUpdateMode.OnPropertyChanged);

            // Other controls get the default conversion, because formatting is disabled.
            if (control1 is NumericUpDown)
            {
                SetBindingHandlers(binding);
                // The page hears of each parsed number (the geofence map redraws on it).
                binding.Parse += (sender, e) => OnParseEnded();
            }
            control1.DataBindings.Add(binding);
        }

        /// <summary>
        /// The same binding with the table named before the control's property.
        /// </summary>
        protected void SetDataBindings<TControl, TName, TDataRow>(
            TControl control,
            Expression<Func<Profile, TypedTableBase<TDataRow>>> bindingTable,
            Expression<Func<TControl, TName>> bindingProperty,
            Expression<Func<TDataRow, object>> bindingColumn)
            where TControl : Control
            where TDataRow : DataRow
        {
            // Arguments are put back into the main overload's order, without a custom name.
            SetDataBindings(control, bindingProperty, bindingTable, bindingColumn);
        }

        /// <summary>
        /// For DataBindingExtensions: only the property's name is read from the selector, so it
        /// is taken over onto a selector of Control.
        /// </summary>
        internal void SetDataBindings<TDataRow>(Control control, LambdaExpression bindingProperty,
            Expression<Func<Profile, TypedTableBase<TDataRow>>> bindingTable,
            Expression<Func<TDataRow, object>> bindingColumn)
            where TDataRow : DataRow
        {
            // The new lambda's body still uses the original parameter. That works only because
            // GetMemberInfo just reads the member name, and TName becomes object.
            SetDataBindings(control, Expression.Lambda<Func<Control, object>>(bindingProperty.Body, Expression.Parameter(typeof(Control))),
                            bindingTable, bindingColumn);
        }

        protected void SetDataSource<TDataGridView, TDataRow>(TDataGridView dataGridView, Expression<Func<Profile, TypedTableBase<TDataRow>>> tableSelector)
            where TDataGridView : DataGridView where TDataRow : DataRow
        {
            // A grid set again under the same name replaces its entry, and the grid is recorded even
            // if the source lookup then throws.
            _dataGridViewsDictionary[dataGridView.Name] = dataGridView;

            var selector = tableSelector.Compile();
            string tableName = selector(_profile).TableName;

            BindingSource bindingSource = GetBindingSource(tableName);

            if (bindingSource == null)
            {
                throw new KeyNotFoundException(string.Format("Binding source with key {0} not found", tableName));
            }

            // The grid shares the BindingSource, and so its current row, with any controls bound
            // to the same name.
            dataGridView.DataSource = bindingSource;
        }

        #endregion Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout comes from the panel's resources. mainGroupBox is the container that derived
        /// panels fill.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationPanelUserControl));
            this.mainGroupBox = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            this.mainGroupBox.Name = "mainGroupBox";
            this.mainGroupBox.TabStop = false;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainGroupBox);
            this.Name = "ConfigurationPanelUserControl";
            this.ResumeLayout(false);
        }
    }
}
