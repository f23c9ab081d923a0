namespace QuranSearch
{
    /// <summary>
    /// Index of each entry in MainForm.Settings.
    /// </summary>
    public enum TextType
    {
        QuranFont,
        QuranBG,
        ResultsFont,
        ResultsColor,
        AyasNumbers
    }
}
