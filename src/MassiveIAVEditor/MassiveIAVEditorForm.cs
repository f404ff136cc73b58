/*
 * A Massive IAV Editor tool window with no controls of its own. It is shown owned by the editor
 * window, and closing it calls the backend's CloseForm.
 */
namespace MassiveIAVEditor
{
    using System.Windows.Forms;

    /// <summary>
    /// Massive IAV Editor window, shown over the editor window.
    /// </summary>
    public class MassiveIAVEditorForm : ToolWindowForm<IMassiveIAVEditorBackendInterface>
    {
        public MassiveIAVEditorForm()
        {
            this.Text = "Massive IAV Editor";
        }

        public void ShowMassiveIAVEditor()
        {
            this.ShowOverParent();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            this.Backend.CloseForm();
        }
    }
}
