namespace GARTATRO.Models
{
    /// <summary>The languages of translated texts, as stored in the [language] columns.</summary>
    public enum Language
    {
        English,
        Dutch,
        French,
        German,
        Spanish
    }
}
