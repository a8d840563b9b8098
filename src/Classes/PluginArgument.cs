/*
 * Holds one plugin argument: descriptive metadata fixed through the constructor, plus a Value slot
 * that is filled in later.
 */
using System;

using Plugin.Interfaces;

namespace Plugin.Classes
{
    [Serializable]
    public class PluginArgument : IPluginArgument
    {
        /// <summary>
        /// Value is not a parameter, so it stays null until something assigns it.
        /// </summary>
        public PluginArgument(ArgumentType type, int defaultLength, string displayName, string description, string postfix)
        {
            Type = type;
            DefaultLength = defaultLength;
            DisplayName = displayName;
            Description = description;
            Postfix = postfix;
        }


        public ArgumentType Type { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string Postfix { get; set; }
        public int DefaultLength { get; set; }

        /// <summary>
        /// This is also the only member that the interface lets callers set.
        /// </summary>
        public object Value { get; set; }
    }
}
