namespace SelectionDialog
{
    using System.Windows.Forms;

    /// <summary>
    /// Selection dialog, shown over the editor window. Unhide All asks the editor to unhide its
    /// actors.
    /// </summary>
    public class SelectionDialogForm : ToolWindowForm<ISelectionDialogBackendInterface>
    {
        internal readonly Button UnHideAllButton = new Button { Text = "Unhide All", AutoSize = true };

        public SelectionDialogForm()
        {
            this.Text = "Selection";
            this.UnHideAllButton.Click += delegate { this.Backend.UnHideAll(); };
            this.Controls.Add(this.UnHideAllButton);
        }

        public void ShowSelectionDialog()
        {
            this.ShowOverParent();
        }
    }
}
