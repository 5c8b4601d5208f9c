namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    /// <summary>
    /// Icon kinds carried in PageInformation.IconType.
    /// </summary>
    public static class ControlImage
    {
        /// <summary>
        /// Plain int constants, so they assign straight to PageInformation.IconType. The search
        /// pages set the literal 1 for people results.
        /// </summary>
        public static class ImageType
        {
            /// <summary>A client (company) result, as listed by the company search.</summary>
            public const int Client = 2;
        }
    }
}
