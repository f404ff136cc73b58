namespace ClassReflexionDialog
{
    /// <summary>
    /// Class Reflexion window, shown over the editor window.
    /// </summary>
    public class ClassReflexionDialogForm : ToolWindowForm<IClassReflexionDialogBackendInterface>
    {
        public ClassReflexionDialogForm()
        {
            this.Text = "Class Reflexion";
        }

        public void ShowClassReflexionDialog()
        {
            this.ShowOverParent();
        }
    }
}
