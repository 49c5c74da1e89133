/*
 * Checks the shared input helpers and controls on their own. These are the number check that
 * clamps or refuses typed text, the custom grid cells that apply range, percent, minute-and-second
 * and hex checks when an edit is committed, and the loading box that runs its task while shown
 * modally.
 */
using System.Windows.Forms;
using CommonUserControl;
using Xunit;

namespace LinkGateWay.Tests
{
    public class UiLibraryTests
    {
        [Theory]
        [InlineData("150", 0, 100, "100")]
        [InlineData("-5", 1, 8, "1")]
        [InlineData("12a", 0, 255, "0")]
        [InlineData(" 42 ", 0, 255, "42")]
        public void NumberCheckSetsOutOfRangeToTheLimitAndRefusesNonNumbers(string typed, long min, long max, string expected)
        {
            // Out-of-range values become the nearer limit (150 → 100, -5 → 1), text containing a
            // letter gives 0 here, and surrounding spaces are trimmed.
            Assert.Equal(expected, ControlCommonFunction.IsNumStringMode(typed, min, max, null, false, false));
        }

        [Fact]
        public void NumberCheckShowsTheResultInTheEditedCell()
        {
            using (DataGridView grid = new DataGridView())
            {
                grid.Columns.Add("c", "c");
                grid.Rows.Add("300");
                // When a cell is given, the result is also written into it, replacing 300 with
                // 255.
                Assert.Equal("255", ControlCommonFunction.IsNumStringMode("300", 0, 255, grid[0, 0], false, false));
                Assert.Equal("255", grid[0, 0].Value);
            }
        }

        /// <summary>
        /// Types into a grid cell as the user does and returns the value the cell keeps.
        /// </summary>
        private static object TypeIntoCell(CustomComboBoxDatagridvieCell cell, BaseDataGirdViewControl grid, string typed)
        {
            grid.CurrentCell = cell;
            // BeginEdit(false) leaves the text unselected. EndEdit runs the cell's checks and
            // commits the value, so the value read back is what the cell kept.
            Assert.True(grid.BeginEdit(false));
            grid.EditingControl.Text = typed;
            Assert.True(grid.EndEdit());
            return cell.Value;
        }

        [Fact]
        public void GridCellInputChecksRefuseOutOfRangeAndWrongInput()
        {
            using (Form form = new Form())
            using (BaseDataGirdViewControl grid = new BaseDataGirdViewControl { Dock = DockStyle.Fill, AllowUserToAddRows = false })
            {
                CustomComboBoxDatagridvieColumn clValue = new CustomComboBoxDatagridvieColumn { Name = "clValue" };
                CustomComboBoxDatagridvieColumn clHex = new CustomComboBoxDatagridvieColumn { Name = "clHex", isHexInput = true };
                grid.Columns.AddRange(clValue, clHex);
                form.Controls.Add(grid);
                // The form is shown so the grid can start an edit and create its editing control.
                form.Show();
                // Four rows give each check a cell of its own.
                grid.Rows.Add(4);

                CustomComboBoxDatagridvieCell number = (CustomComboBoxDatagridvieCell)grid[0, 0];
                number.MinValue = 0;
                number.MaxValue = 65535;
                Assert.Equal("65535", TypeIntoCell(number, grid, "70000"));
                // Text that is not a number is replaced by 0.
                Assert.Equal("0", TypeIntoCell(number, grid, "abc"));

                CustomComboBoxDatagridvieCell percent = (CustomComboBoxDatagridvieCell)grid[0, 1];
                percent.isPercentInput = true;
                Assert.Equal("100", TypeIntoCell(percent, grid, "150"));

                CustomComboBoxDatagridvieCell time = (CustomComboBoxDatagridvieCell)grid[0, 2];
                time.isMinuteAndSecondsInput = true;
                // Minute-and-second input caps the value at 59 and also turns isMinuteInput on.
                Assert.Equal("59", TypeIntoCell(time, grid, "75"));
                Assert.True(time.isMinuteInput);

                CustomComboBoxDatagridvieCell hex = (CustomComboBoxDatagridvieCell)grid[1, 0];
                // Hex input is upper-cased. 1G is refused, and the cell keeps the earlier 1F.
                Assert.Equal("1F", TypeIntoCell(hex, grid, "1f"));
                Assert.Equal("1F", TypeIntoCell(hex, grid, "1G"));
            }
        }

        [Fact]
        public void LoadingBoxRunsItsTaskAndClosesWhenItIsDone()
        {
            bool isRun = false;
            using (FrmLoading frmLoading = new FrmLoading())
            {
                frmLoading.TaskEventWithoutParam += () =>
                {
                    System.Threading.Thread.Sleep(200);
                    isRun = true;
                };
                // ShowDialog returns OK once the task has run, here after a 200 ms sleep.
                Assert.Equal(DialogResult.OK, frmLoading.ShowDialog());
            }
            Assert.True(isRun);
        }
    }
}
