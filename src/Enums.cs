namespace CoDocker
{
    /// <summary>
    /// The numeric values are explicit. Keep them if they are stored or compared as numbers
    /// anywhere.
    /// </summary>
    public enum InputFileTypeEnum
    {
        INPUTFILETYPE_UNKNOWN = 0,
        INPUTFILETYPE_CS = 1,
        INPUTFILETYPE_CSPROJ = 2,
        INPUTFILETYPE_SLN = 3
    }

    /// <summary>
    /// Numbered from 0 in this order. outputFileExtension is serialized, so reordering members
    /// changes what saved settings load as.
    /// </summary>
    public enum OutputFileExtensionEnum
    {
        HTML = 0,
        HTM,
        PHP,
        ASP
    };

    public enum StyleSheetTypeEnum
    {
        STYLESHEET_DEFAULT = 0,
        STYLESHEET_USERDEFINED
    };
}
