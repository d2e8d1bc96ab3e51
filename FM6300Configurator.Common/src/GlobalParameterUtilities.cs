namespace FM6300Configurator.Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Class GlobalParameterUtilities.
    /// </summary>
    public static class GlobalParameterUtilities
    {
        /// <summary>
        /// The member infos
        /// </summary>
        private static readonly Dictionary<GlobalType, MemberInfo> MemberInfos = new Dictionary<GlobalType, MemberInfo>();

        /// <summary>
        /// Initializes static members of the <see cref="GlobalParameterUtilities"/> class.
        /// </summary>
        static GlobalParameterUtilities()
        {
            // This creates a lookup of members from the GlobalType enum.
            Type type = typeof(GlobalType);
            // Builds the value-to-field map once. Each enum member must have a distinct value: a
            // shared value makes Add throw, and the type then fails to initialize.
            string[] names = Enum.GetNames(typeof(GlobalType));
            foreach (string name in names)
            {
                MemberInfo[] memberInfo = type.GetMember(name);
                if (memberInfo.Length > 0)
                {
                    MemberInfos.Add((GlobalType)Enum.Parse(typeof(GlobalType), name), memberInfo[0]);
                }
            }

            // This creates the ordering required for the global parameter request from the device.
            GlobalParameterRequestOrder = (from x in Enum.GetValues(typeof(GlobalType)).Cast<GlobalType>()
                                           select new
                                           {
                                               // Must run after the MemberInfos loop, because
                                               // CommandName reads that map. Members without
                                               // GlobalParameterAttribute fall under a null key.
                                               // GetValues returns members sorted by value, so
                                               // within each command the types follow enum value
                                               // order.
                                               Command = CommandName(x),
                                               GlobalType = x
                                           }).ToLookup(x => x.Command, y => y.GlobalType);
        }

        /// <summary>
        /// Gets the global parameter request order.
        /// </summary>
        /// <value>The global parameter request order.</value>
        public static ILookup<string, GlobalType> GlobalParameterRequestOrder { get; private set; }

        /// <summary>
        /// Gets the default global type value.
        /// </summary>
        /// <param name="globalType">Type of the global.</param>
        /// <returns>System.Nullable{T}.</returns>
        public static object GetDefaultGlobalTypeValue(GlobalType globalType)
        {
            // Returns null both when there is no DefaultValueAttribute and when the attribute's
            // value is null.
            DefaultValueAttribute defaultAttribute = GetCustomAttribute<DefaultValueAttribute>(globalType);
            if (defaultAttribute == null)
            {
                return null;
            }

            return defaultAttribute.Value;
        }

        /// <summary>
        /// Determines whether the same name is being used by a local and a global type.
        /// </summary>
        /// <param name="globalType">Type of the global.</param>
        /// <param name="globalParameterName">Name of the global parameter.</param>
        /// <returns><c>true</c> if global parameter is used; otherwise, <c>false</c>.</returns>
        public static bool IsGlobalParameterUsed(GlobalType globalType, string globalParameterName)
        {
            GlobalParameterAttribute globalParameterAttribute = GetCustomAttribute<GlobalParameterAttribute>(globalType);

            if (globalParameterAttribute == null)
            {
                return false;
            }

            // Exact, case-sensitive match. The attribute's Name must be set, or this throws
            // NullReferenceException.
            return globalParameterAttribute.Name.Equals(globalParameterName, StringComparison.InvariantCulture);
        }

        /// <summary>
        /// Returns the requested attribute from a specified <see cref="GlobalType"/>.
        /// </summary>
        /// <typeparam name="T">Type of attribute.</typeparam>
        /// <param name="globalType">Type of the global.</param>
        /// <returns>Attribute.</returns>
        public static T GetCustomAttribute<T>(GlobalType globalType)
        {
            // A value cast from a number outside the enum is not in the map and yields default(T),
            // which is null for attribute types.
            if (!MemberInfos.ContainsKey(globalType))
            {
                return default(T);
            }

            MemberInfo memberInfo = MemberInfos[globalType];
            object[] atts = memberInfo.GetCustomAttributes(typeof(T), true);
            if (atts.Length == 0)
            {
                return default(T);
            }

            // Only the first match is used; neither attribute type read here allows more than one
            // instance per field.
            return (T)atts[0];
        }

        /// <summary>
        /// Gets the command name for a specified <see cref="GlobalType"/>
        /// </summary>
        /// <param name="globalType">Type of the global.</param>
        /// <returns>System.String.</returns>
        public static string CommandName(this GlobalType globalType)
        {
            // Null when the member has no GlobalParameterAttribute; all such members share the
            // null key in GlobalParameterRequestOrder.
            GlobalParameterAttribute gpAttribute = GetCustomAttribute<GlobalParameterAttribute>(globalType);

            if (gpAttribute == null)
            {
                return null;
            }

            return gpAttribute.Command;
        }

        /// <summary>
        /// Gets the name for a specified <see cref="GlobalType"/>.
        /// </summary>
        /// <param name="globalType">Type of the global.</param>
        /// <returns>System.String.</returns>
        public static string Name(this GlobalType globalType)
        {
            // Null when the member has no GlobalParameterAttribute.
            GlobalParameterAttribute gpAttribute = GetCustomAttribute<GlobalParameterAttribute>(globalType);

            if (gpAttribute == null)
            {
                return null;
            }

            return gpAttribute.Name;
        }
    }
}
