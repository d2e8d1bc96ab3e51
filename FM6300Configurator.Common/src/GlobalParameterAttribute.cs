namespace FM6300Configurator.Common
{
    using System;

    /// <summary>
    /// Class GlobalParameterAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class GlobalParameterAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets the command.
        /// </summary>
        /// <value>The command.</value>
        public string Command { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
    }
}
