namespace SelectionDialog
{
    /// <summary>
    /// What the selection dialog asks of the editor.
    /// </summary>
    public interface ISelectionDialogBackendInterface
    {
        void UnHideAll();
    }
}
