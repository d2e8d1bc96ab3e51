using System;
using System.Data;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using FM6300Configurator.Common;

namespace FM6300Configurator.Configuration
{
    internal static class DataBindingExtensions
    {
        /// <summary>
        /// The member a selector such as x => x.Text or x => x.Priority names; a value-type
        /// member boxed to object is read through the conversion.
        /// </summary>
        public static MemberInfo GetMemberInfo(this Expression expression)
        {
            var body = ((LambdaExpression)expression).Body;
            var unary = body as UnaryExpression;
            return ((MemberExpression)(unary != null ? unary.Operand : body)).Member;
        }

        /// <summary>
        /// Binds a control of a settings page like the page's own SetDataBindings does, through
        /// the binding source the page registered for the table. x only names the control's
        /// property; TName is the type of the value the control holds.
        /// </summary>
        public static void SetDataBindings<TName, TDataRow>(this Control control,
            Expression<Func<ListControl, object>> bindingProperty,
            Expression<Func<Profile, TypedTableBase<TDataRow>>> bindingTable,
            Expression<Func<TDataRow, object>> bindingColumn)
            where TDataRow : DataRow
        {
            var panel = control.Parent;
            while (!(panel is ConfigurationPanelUserControl))
            {
                panel = panel.Parent;
            }
            ((ConfigurationPanelUserControl)panel).SetDataBindings(control, bindingProperty, bindingTable, bindingColumn);
        }
    }
}
