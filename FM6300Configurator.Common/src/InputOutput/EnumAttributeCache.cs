/*
 * Looks up attributes on enum members by value, doing the member reflection once per enum type.
 * The nested cache maps each named value to its MemberInfo when the generic class is first used,
 * and GetCustomAttribute reads attributes from that member. An unnamed value, or a member without
 * the attribute, yields null. When several attributes match, the first is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FM6300Configurator.Common.InputOutput
{
    public static class EnumAttributeCache<T>
    {
        private static readonly EnumMemberInfoCache Cache = new EnumMemberInfoCache();

        public static TA GetCustomAttribute<TA>(T value) where TA : Attribute
        {
            var member = Cache.GetMemberInfo(value);

            if (member == null)
            {
                return null;
            }

            var attributes = member.GetCustomAttributes(typeof(TA), true);

            if (attributes.Length == 0)
            {
                return null;
            }

            return (TA)attributes[0];
        }

        /// <summary>
        /// Built from a static field initializer, so it throws on first use when T is not an enum.
        /// It also throws when the enum has two names for one value, because ToDictionary hits a
        /// duplicate key. Either error surfaces as a TypeInitializationException.
        /// </summary>
        private sealed class EnumMemberInfoCache
        {
            private readonly IDictionary<T, MemberInfo> _cache;

            public EnumMemberInfoCache()
            {
                var type = typeof(T);

                if (!type.IsEnum)
                {
                    throw new ArgumentException("ONLY Enum types are expected");
                }

                _cache = Enum.GetNames(type)
                    .Select(x => new { Name = x, Members = type.GetMember(x) })
                    .Where(x => x.Members.Length > 0)
                    .ToDictionary(x => (T)Enum.Parse(type, x.Name), x => x.Members.First());
            }

            public MemberInfo GetMemberInfo(T value)
            {
                MemberInfo member;

                if (_cache.TryGetValue(value, out member))
                {
                    return member;
                }

                return null;
            }
        }
    }
}
