/*
 * Tests the plugboard set-up dialog without showing it on screen. open builds the dialog as a host
 * does, with cables A-Z and B-Y, and raises its Load handler; the tests then drive its private
 * controls by reflection and check what Apply and Cancel write back. route maps each letter index
 * 0 to 25 to its partner, or to itself when unplugged, and a cable is two entries that point at
 * each other.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using E2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace E2.Tests
{
    public class PBSetupTests
    {
        // A dialog as its host opens it: the plugboard has A-Z and B-Y, then Load runs.
        static PBSetup open()
        {
            PBSetup setup = new PBSetup();
            setup.myPlugboard.num_cables = 2;
            swap(setup.myPlugboard, 0, 25);
            swap(setup.myPlugboard, 1, 24);
            // Form.OnLoad is called directly so the dialog fills its controls from the plugboard
            // without being shown.
            raise(setup, typeof(Form), "OnLoad");
            return setup;
        }

        static void swap(PlugBoard board, int l, int r)
        {
            // Both directions are written, so route stays symmetric: route[0] is 25 and route[25]
            // is 0.
            board.route[l] = r;
            board.route[r] = l;
        }

        static void raise(object target, Type type, string method)
        {
            // Calls a protected On-handler by reflection, passing empty event args.
            type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
        }

        static T control<T>(PBSetup setup, string name)
        {
            // The dialog's controls are private fields, so they are read by name.
            return (T)typeof(PBSetup).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(setup);
        }

        static void click(PBSetup setup, string button)
        {
            raise(control<Button>(setup, button), typeof(Button), "OnClick");
        }

        // A key typed into a control, as the keyboard sends it: key down, the character, key up.
        static void type(Control target, char key)
        {
            // Goes through the WinForms XplatUI driver, picking its four-parameter SendMessage
            // overload.
            Type xplatUI = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            MethodInfo send = Array.Find(xplatUI.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static),
                m => m.Name == "SendMessage" && m.GetParameters().Length == 4);
            // The message parameter is an enum type, so each number is converted to it first.
            Type msg = send.GetParameters()[1].ParameterType;
            // 0x100, 0x102 and 0x101 are the Windows key-down, character and key-up messages; the
            // character goes in as wParam.
            foreach (int message in new[] { 0x100, 0x102, 0x101 })
            {
                send.Invoke(null, new object[] { target.Handle, Enum.ToObject(msg, message), (IntPtr)key, IntPtr.Zero });
            }
        }

        // Clicks Apply; a message box that it shows is closed by a timer, and its text returned.
        static string apply(PBSetup setup)
        {
            // The message box blocks inside the click, so a timer firing every 200 ms finds any
            // open form other than the dialog, reads its private msgbox_text and closes it,
            // letting the click return.
            string shown = null;
            Timer closer = new Timer();
            closer.Interval = 200;
            closer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form != setup)
                    {
                        shown = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        form.Close();
                        return;
                    }
                }
            };
            closer.Start();
            click(setup, "button1");
            closer.Dispose();
            // If no box was shown, shown is still null.
            return shown;
        }

        [Fact]
        public void OpeningShowsThePlugboardsCables()
        {
            using (PBSetup setup = open())
            {
                // The two cables fill rows 0 and 1 with their letters; row 2 stays disabled.
                Assert.Equal("2", control<ComboBox>(setup, "cb_numCables").Text);
                Assert.Equal("A", setup.leftCables[0].Text);
                Assert.Equal("Z", setup.rightCables[0].Text);
                Assert.Equal("B", setup.leftCables[1].Text);
                Assert.Equal("Y", setup.rightCables[1].Text);
                Assert.True(setup.myCableGBs[1].Enabled);
                Assert.False(setup.myCableGBs[2].Enabled);
            }
        }

        [Fact]
        public void ChoosingACableCountShowsThatManyRows()
        {
            using (PBSetup setup = open())
            {
                // Index 5 means five cables, so rows 0 to 4 are enabled, and the height grows 60
                // per row over a base of 225, here 525.
                control<ComboBox>(setup, "cb_numCables").SelectedIndex = 5;
                for (int i = 0; i < 13; i++)
                {
                    Assert.Equal(i < 5, setup.myCableGBs[i].Enabled);
                }
                Assert.Equal(60 * 5 + 225, setup.Height);
                // Index 13, the last, enables all 13 rows, row 12 included.
                control<ComboBox>(setup, "cb_numCables").SelectedIndex = 13;
                Assert.True(setup.myCableGBs[12].Enabled);
            }
        }

        [Fact]
        public void ApplyWritesValidSwapsIntoThePlugboard()
        {
            using (PBSetup setup = open())
            {
                // A third cable joins C and D: list index 2 is C and 3 is D.
                control<ComboBox>(setup, "cb_numCables").SelectedIndex = 3;
                setup.leftCables[2].SelectedIndex = 2;
                setup.rightCables[2].SelectedIndex = 3;
                // Null means no message box, so the swaps were accepted.
                Assert.Null(apply(setup));
                Assert.Equal(DialogResult.OK, setup.DialogResult);
                Assert.Equal(3, setup.myPlugboard.num_cables);
                // The old cables stay, the new one is written both ways, and E remains wired to
                // itself.
                Assert.Equal(new[] { 25, 24, 3, 2 }, new[] { setup.myPlugboard.route[0], setup.myPlugboard.route[1], setup.myPlugboard.route[2], setup.myPlugboard.route[3] });
                Assert.Equal(0, setup.myPlugboard.route[25]);
                Assert.Equal(4, setup.myPlugboard.route[4]);
            }
        }

        [Fact]
        public void ApplyWritesACableCountTypedIntoTheCountBox()
        {
            using (PBSetup setup = open())
            {
                // Typing 0 into the count box, rather than choosing from its list, also sets zero
                // cables and disables row 0.
                type(control<ComboBox>(setup, "cb_numCables"), '0');
                Assert.False(setup.myCableGBs[0].Enabled);
                Assert.Null(apply(setup));
                Assert.Equal(0, setup.myPlugboard.num_cables);
                // With no cables, A is no longer wired: route[0] is 0.
                Assert.Equal(0, setup.myPlugboard.route[0]);
            }
        }

        /// <summary>
        /// -1 leaves the left side unchosen, 0 picks A, which the first cable already uses, and 3
        /// against 3 would join D to itself.
        /// </summary>
        [Theory]
        [InlineData(-1, 3)]
        [InlineData(0, 3)]
        [InlineData(3, 3)]
        public void ApplyRefusesAnInvalidSwapAndChangesNothing(int left, int right)
        {
            using (PBSetup setup = open())
            {
                control<ComboBox>(setup, "cb_numCables").SelectedIndex = 3;
                setup.leftCables[2].SelectedIndex = left;
                setup.rightCables[2].SelectedIndex = right;
                // A refused Apply shows its message, gives no OK result, and leaves the count and
                // routes as they were.
                Assert.Equal("Please enter valid swaps", apply(setup));
                Assert.NotEqual(DialogResult.OK, setup.DialogResult);
                Assert.Equal(2, setup.myPlugboard.num_cables);
                Assert.Equal(3, setup.myPlugboard.route[3]);
                Assert.Equal(25, setup.myPlugboard.route[0]);
            }
        }

        [Fact]
        public void CancelLeavesThePlugboardAsItWas()
        {
            using (PBSetup setup = open())
            {
                // Cancel discards even a count change: both cables stay.
                control<ComboBox>(setup, "cb_numCables").SelectedIndex = 0;
                click(setup, "button2");
                Assert.Equal(DialogResult.Cancel, setup.DialogResult);
                Assert.Equal(2, setup.myPlugboard.num_cables);
                Assert.Equal(24, setup.myPlugboard.route[1]);
            }
        }
    }
}
