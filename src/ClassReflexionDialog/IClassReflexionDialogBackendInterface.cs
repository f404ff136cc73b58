namespace ClassReflexionDialog
{
    /// <summary>
    /// The editor side of the class reflection dialog.
    /// </summary>
    public interface IClassReflexionDialogBackendInterface
    {
    }
}
