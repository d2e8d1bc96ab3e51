namespace FM6300Configurator.Properties
{
    /// <summary>
    /// Brand texts. An empty MainTitle keeps the standard window title.
    /// </summary>
    internal static class BrandResources
    {
        internal static string MainTitle
        {
            get { return string.Empty; }
        }
    }
}
