using System;

namespace FM6300Configurator.Configuration.Annotations
{
    /// <summary>
    /// Marks the method that raises PropertyChanged; a marker for code analysis only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
