using System;
using System.Collections.Generic;

namespace FM6300Configurator.Configuration
{
    /// <summary>
    /// A page of the navigation tree: its caption, the control type that shows it, and its
    /// sub-pages in the order they were added.
    /// </summary>
    public class ConfigControlDescription
    {
        private readonly List<ConfigControlDescription> _children = new List<ConfigControlDescription>();

        public ConfigControlDescription(string caption, Type controlType)
        {
            Caption = caption;
            ControlType = controlType;
        }

        public string Caption { get; private set; }

        public Type ControlType { get; private set; }

        public IEnumerable<ConfigControlDescription> Children
        {
            get { return _children; }
        }

        public void AddChild(ConfigControlDescription child)
        {
            _children.Add(child);
        }
    }
}
