using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AISpatializationWindow;
using SelectionDialog;
using Xunit;

// The windows share one display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each bridge is opened as the editor opens it: created, then its Init…Control called with the
/// handle of a shown parent form standing for the editor's main window.
/// </summary>
public class BridgeTests
{
    /// <summary>
    /// Filled from Editor.Tools in the static constructor, so each tool listed there becomes one
    /// case of the theory below.
    /// </summary>
    public static readonly TheoryData<string> ToolNames = new TheoryData<string>();

    static BridgeTests()
    {
        foreach (var tool in Editor.Tools)
        {
            ToolNames.Add(tool.Name);
        }
    }

    [Theory]
    [MemberData(nameof(ToolNames))]
    public void InitShowsTheWindowOwnedByTheEditorWindow(string inToolName)
    {
        // The inner using disposes the bridge before the editor form is disposed.
        using (Form editor = ShownEditorWindow())
        using (Editor.Tools.Single(tool => tool.Name == inToolName).Open(editor.Handle))
        {
            // Assert.Single fails if opening the tool left zero owned forms or more than one.
            Assert.True(Assert.Single(editor.OwnedForms).Visible);
        }
    }

    [Fact]
    public unsafe void SelectShowsTheRoomOfTheFieldsAsSelected()
    {
        using (Form editor = ShownEditorWindow())
        {
            MAISpatializationWindowControl bridge = new MAISpatializationWindowControl();
            bridge.InitAISpatializationWindowControl((HWND__*)editor.Handle);
            AISpatializationWindow.AISpatializationWindow window = (AISpatializationWindow.AISpatializationWindow)editor.OwnedForms.Single();
            window.EstateNumber.Value = 1;
            window.ClusterNumber.Value = 2;
            window.LogicalRoomNumber.Value = 3;
            window.RoomNumber.Value = 4;
            // The assertion on SelectedRoomLabel below holds only if this click's selection
            // reaches the window's SelectThiefKynapseActor.
            window.SelectButton.PerformClick();

            // With the stub's packing, parts 1, 2, 3 and 4 give 16909060, and unpacking must give
            // back each part.
            int roomID = bridge.PackRoomID(1, 2, 3, 4);
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { bridge.UnpackRoomIDEstateNumber(roomID), bridge.UnpackRoomIDClusterNumber(roomID),
                bridge.UnpackRoomIDLogicalRoomNumber(roomID), bridge.UnpackRoomIDRoomNumber(roomID) });
            Assert.Equal("Room ID: " + roomID, window.RoomIDLabel.Text);
            Assert.Equal("Selected room " + roomID + ": 1/2/3/4", window.SelectedRoomLabel.Text);
            Assert.True(bridge.SelectThiefKynapseActor(roomID));
        }
    }

    [Fact]
    public unsafe void AfterTheAIWindowClosesRefreshAllDoesNothingAndSelectThrows()
    {
        using (Form editor = ShownEditorWindow())
        {
            MAISpatializationWindowControl bridge = new MAISpatializationWindowControl();
            bridge.InitAISpatializationWindowControl((HWND__*)editor.Handle);
            // Closing a modelessly shown form also disposes it.
            editor.OwnedForms.Single().Close();

            bridge.RefreshAll();
            // This pins the behaviour after close: RefreshAll above returns, but selecting throws
            // NullReferenceException.
            Assert.Throws<NullReferenceException>(() => bridge.SelectThiefKynapseActor(bridge.PackRoomID(1, 2, 3, 4)));
        }
    }

    [Fact]
    public unsafe void UnhideAllReachesTheEditor()
    {
        using (Form editor = ShownEditorWindow())
        {
            new MSelectionDialogControl().InitSelectionDialogControl((HWND__*)editor.Handle);
            SelectionDialogForm window = (SelectionDialogForm)editor.OwnedForms.Single();

            // The click is passed as a delegate so it runs while Console.Out is captured.
            Assert.Contains("all actors were unhidden", EditorOutput(window.UnHideAllButton.PerformClick));
        }
    }

    [Fact]
    public unsafe void ClosingTheMassiveIAVEditorReachesTheEditor()
    {
        using (Form editor = ShownEditorWindow())
        {
            new MMassiveIAVEditorControl().InitMassiveIAVEditorControl((HWND__*)editor.Handle);

            Assert.Contains("Massive IAV editor was closed", EditorOutput(editor.OwnedForms.Single().Close));
        }
    }

    /// <summary>
    /// Showing the form gives it a live window handle that tool windows can be owned by.
    /// </summary>
    private static Form ShownEditorWindow()
    {
        Form editor = new Form();
        editor.Show();
        return editor;
    }

    /// <summary>
    /// What the editor stand-in prints while the action runs.
    /// </summary>
    private static string EditorOutput(Action inAction)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // Console.Out is process-wide, which is one reason the assembly runs its tests one at a
        // time.
        Console.SetOut(output);
        try
        {
            inAction();
        }
        finally
        {
            // Restored in finally so that a throwing action does not leave the console captured
            // for later tests.
            Console.SetOut(console);
        }
        return output.ToString();
    }
}
