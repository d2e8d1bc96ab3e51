/*
 * Holds descriptions of hardware options. A HardwareOption ties a letter to its possible values,
 * keyed by int. Each HardwareOptionValue carries a description and two lists of IoType elements.
 */
namespace FM6300Configurator.Common.Hardware
{
    using System.Collections.Generic;

    internal class HardwareOption
    {
        /// <summary>
        /// Starts with an empty value dictionary, so values can be added later.
        /// </summary>
        public HardwareOption(char letter)
            : this(letter, new Dictionary<int, HardwareOptionValue>())
        {
        }

        public HardwareOption(char letter, Dictionary<int, HardwareOptionValue> hardwareOptionValues)
        {
            this.Letter = letter;
            // Keeps the caller's dictionary itself, so the caller's later changes show through.
            this.HardwareOptionValues = hardwareOptionValues;
        }

        public char Letter { get; set; }
        public Dictionary<int, HardwareOptionValue> HardwareOptionValues { get; set; }
    }

    public class HardwareOptionValue
    {
        public HardwareOptionValue(int value, string description)
        {
            Value = value;
            Description = description;
            // Both arrays start empty rather than null, so readers can loop over them without a
            // null check.
            OptionalIoElements = new InputOutput.IoType[0];
            RestrictedIoElements = new InputOutput.IoType[0];
        }

        public int Value { get; set; }
        public string Description { get; set; }
        public InputOutput.IoType[] OptionalIoElements { get; set; }
        public InputOutput.IoType[] RestrictedIoElements { get; set; }
    }
}
