/*
 * A sealed Windows Forms control that adds nothing beyond an empty parameterless constructor.
 */
namespace FM6300Configurator.Configuration
{
    public sealed class FeaturesControl : System.Windows.Forms.Control
    {
        public FeaturesControl()
        {
        }
    }
}
