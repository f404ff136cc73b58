/*
 * A tool window with four number fields (estate, cluster, logical room, room) and two labels. Any
 * change to a field makes the backend pack the four values into a room ID, and the room ID label
 * is rewritten. The Select button sends that ID to the backend. SelectThiefKynapseActor goes the
 * other way: it unpacks an ID into the fields and writes the selected-room line. Backend must be
 * set through Initialize before any field changes or the window is shown, since RoomID calls it on
 * every read. Closing the window tells the backend to close the editor.
 */
namespace AISpatializationWindow
{
    using System.Windows.Forms;

    /// <summary>
    /// AI spatialization window, shown over the editor window. It shows the room ID that the
    /// backend packs from the four parts typed in, and selects that room.
    /// </summary>
    public class AISpatializationWindow : ToolWindowForm<IAISpatializationWindowBackendInterface>
    {
        internal readonly NumericUpDown EstateNumber = new NumericUpDown();
        internal readonly NumericUpDown ClusterNumber = new NumericUpDown();
        internal readonly NumericUpDown LogicalRoomNumber = new NumericUpDown();
        internal readonly NumericUpDown RoomNumber = new NumericUpDown();
        internal readonly Label RoomIDLabel = new Label { AutoSize = true };
        internal readonly Button SelectButton = new Button { Text = "Select" };
        internal readonly Label SelectedRoomLabel = new Label { AutoSize = true };

        public AISpatializationWindow()
        {
            this.Text = "AI Spatialization";
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            string[] names = { "Estate", "Cluster", "Logical room", "Room" };
            NumericUpDown[] fields = { this.EstateNumber, this.ClusterNumber, this.LogicalRoomNumber, this.RoomNumber };
            for (int i = 0; i < fields.Length; i++)
            {
                // Each field ranges from the NumericUpDown default minimum of 0 up to 255, one
                // byte per part.
                fields[i].Maximum = byte.MaxValue;
                // ValueChanged fires only when a value really changes, and it also fires when code
                // sets Value, so the ID label follows SelectThiefKynapseActor's writes too.
                fields[i].ValueChanged += delegate { this.RefreshAll(); };
                panel.Controls.Add(new Label { Text = names[i], AutoSize = true });
                panel.Controls.Add(fields[i]);
            }
            // Backend is read at click time, not at construction, because Initialize sets it only
            // after the constructor has run.
            this.SelectButton.Click += delegate { this.Backend.SelectThiefKynapseActor(this.RoomID); };
            panel.Controls.AddRange(new Control[] { this.RoomIDLabel, this.SelectButton, this.SelectedRoomLabel });
            this.Controls.Add(panel);
        }

        /// <summary>
        /// Nothing is cached: every read asks the backend to pack the current field values again.
        /// </summary>
        private int RoomID
        {
            get
            {
                // Value is a decimal. With the default of no decimal places it holds whole
                // numbers, so the cast loses nothing.
                return this.Backend.PackRoomID((int)this.EstateNumber.Value, (int)this.ClusterNumber.Value,
                    (int)this.LogicalRoomNumber.Value, (int)this.RoomNumber.Value);
            }
        }

        public void ShowAISpatializationWindow()
        {
            this.RefreshAll();
            this.ShowOverParent();
        }

        public void RefreshAll()
        {
            this.RoomIDLabel.Text = "Room ID: " + this.RoomID;
        }

        /// <summary>
        /// Shows the room: its four parts go into the fields, and a line tells the room selected.
        /// </summary>
        public bool SelectThiefKynapseActor(int inRoomID)
        {
            this.EstateNumber.Value = this.Backend.UnpackRoomIDEstateNumber(inRoomID);
            this.ClusterNumber.Value = this.Backend.UnpackRoomIDClusterNumber(inRoomID);
            this.LogicalRoomNumber.Value = this.Backend.UnpackRoomIDLogicalRoomNumber(inRoomID);
            this.RoomNumber.Value = this.Backend.UnpackRoomIDRoomNumber(inRoomID);
            // With the stub's packing, parts 1, 2, 3 and 4 give ID 16909060 and the line "Selected
            // room 16909060: 1/2/3/4".
            this.SelectedRoomLabel.Text = string.Format("Selected room {0}: {1}/{2}/{3}/{4}", inRoomID,
                this.EstateNumber.Value, this.ClusterNumber.Value, this.LogicalRoomNumber.Value, this.RoomNumber.Value);
            return true;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // The backend is notified only after the base class has raised FormClosed.
            this.Backend.CloseEditor();
        }
    }
}
