// Stand-in for the native editor, the host that loads the bridges: a main window whose menu opens
// each tool window inside it, as the editor does, and refreshes the open ones. Main is the start.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

internal unsafe class Editor : Form
{
    /// <summary>
    /// The tool windows, each by the way the editor opens it: its bridge is created, then its
    /// Init…Control is called with the editor window's handle.
    /// </summary>
    internal static readonly (string Name, Func<IntPtr, IDisposable> Open)[] Tools =
    {
        ("AI Spatialization", parent =>
        {
            var bridge = new AISpatializationWindow.MAISpatializationWindowControl();
            bridge.InitAISpatializationWindowControl((HWND__*)parent);
            return bridge;
        }),
        ("Camera File Browser", parent =>
        {
            var bridge = new CameraFileBrowser.MCameraFileBrowserControl();
            bridge.InitCameraFileBrowserControl((HWND__*)parent);
            return bridge;
        }),
        ("Class Reflexion", parent =>
        {
            var bridge = new ClassReflexionDialog.MClassReflexionDialogControl();
            bridge.InitClassReflexionDialogControl((HWND__*)parent);
            return bridge;
        }),
        ("Massive IAV Editor", parent =>
        {
            var bridge = new MMassiveIAVEditorControl();
            bridge.InitMassiveIAVEditorControl((HWND__*)parent);
            return bridge;
        }),
        ("Package Analyzer", parent =>
        {
            var bridge = new MPackageAnalyzerWindowControl();
            bridge.InitPackageAnalyzerWindowControl((HWND__*)parent);
            return bridge;
        }),
        ("Selection", parent =>
        {
            var bridge = new SelectionDialog.MSelectionDialogControl();
            bridge.InitSelectionDialogControl((HWND__*)parent);
            return bridge;
        }),
        ("Mini Map", parent =>
        {
            var bridge = new ThiefMiniMapWindow_Space.MThiefMiniMapWindowControl();
            bridge.InitThiefMiniMapWindowControl((HWND__*)parent);
            return bridge;
        }),
        ("Vertex Painting Manager", parent =>
        {
            var bridge = new MVertexPaintingMgrControl();
            bridge.InitVertexPaintingMgrControl((HWND__*)parent);
            return bridge;
        }),
    };

    private readonly List<IDisposable> Bridges = new List<IDisposable>();

    [STAThread]
    private static void Main()
    {
        Application.Run(new Editor());
    }

    private Editor()
    {
        this.Text = "Editor";
        ToolStripMenuItem tools = new ToolStripMenuItem("Tools");
        foreach (var tool in Tools)
        {
            var open = tool.Open;
            tools.DropDownItems.Add(tool.Name, null, delegate { this.Bridges.Add(open(this.Handle)); });
        }
        tools.DropDownItems.Add(new ToolStripSeparator());
        tools.DropDownItems.Add("Refresh", null, delegate { this.RefreshTools(); });
        MenuStrip menu = new MenuStrip();
        menu.Items.Add(tools);
        this.MainMenuStrip = menu;
        this.Controls.Add(menu);
    }

    private void RefreshTools()
    {
        foreach (IDisposable bridge in this.Bridges)
        {
            (bridge as AISpatializationWindow.MAISpatializationWindowControl)?.RefreshAll();
            (bridge as ThiefMiniMapWindow_Space.MThiefMiniMapWindowControl)?.RefreshAll();
            (bridge as MVertexPaintingMgrControl)?.RefreshVertexPaintingMgr();
        }
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
        base.OnFormClosed(e);
        foreach (IDisposable bridge in this.Bridges)
        {
            bridge.Dispose();
        }
    }
}
