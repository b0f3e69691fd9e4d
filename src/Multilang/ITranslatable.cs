namespace Custom.Fiscal.RUSProtocolTEST.Multilang
{
    /// <summary>
    /// A control whose texts come from the language file's Map of its form.
    /// </summary>
    public interface ITranslatable
    {
        bool Translatable { get; set; }
    }
}
