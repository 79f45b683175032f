namespace CoDocker
{
    /// <summary>
    /// Has no extra state of its own. It is the top of the SLN to CSPROJ to CS chain.
    /// </summary>
    public class File_SLN : File_Base
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public File_SLN()
        {
        }

        /// <summary>
        /// Alt Constructor
        /// </summary>
        public File_SLN(string sourceFilePathAndNameIn) : base(sourceFilePathAndNameIn)
        {
        }
    }
}
