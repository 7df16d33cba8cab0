namespace PrinoVex.Zip
{
    /// <summary>
    /// Callback types of the presenter's ZIP hooks.
    /// </summary>
    public class ZipFile
    {
        public delegate void OnCompletion();
        public delegate void OnFileCorrupt();
    }
}
