namespace MassiveIAVEditor
{
    /// <summary>
    /// What the Massive IAV editor window asks of the editor.
    /// </summary>
    public interface IMassiveIAVEditorBackendInterface
    {
        void CloseForm();
    }
}
