namespace Ixrorio.AppAndViews.Interfaces
{
    /// <summary>The user's answer to the warning about a document that uses features of a newer version.</summary>
    public enum OnLoadMessage { Load, Cancel }

    /// <summary>Warns that a document uses features of a newer version and asks whether to open it.</summary>
    public interface IFormFutureFeatureUsed
    {
        /// <summary>Shows the warning until the user answers; LoadFile then holds the answer.</summary>
        void ShowFutureFeatureForm();
        OnLoadMessage LoadFile { get; }
    }
}
