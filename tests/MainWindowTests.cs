/*
 * Shows a fresh main window on Ui.Run's STA thread and checks what its Load sets up. The
 * chart-tool and report buttons start disabled while Open file stays enabled, and the static
 * colorLine array is read from MyConfig.INI. A second test opens a file and checks that its folder
 * is stored back in the INI.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace PQA.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void LoadDisablesChartToolsAndReadsCurveColours()
        {
            Ui.Run(() =>
            {
                string ini = Path.Combine(Application.StartupPath, "MyConfig.INI");
                // Written before the form is built, so its Load reads G 77 for L2. That value
                // lands in colorLine[1] as (0, 77, 0), while indexes 0 and 3 keep the values
                // checked beside it.
                new IniFiles(ini).WriteString("ColorSet_L2", "G", "77");
                try
                {
                    Form_main main = new Form_main();
                    main.Show();
                    Ui.Pump();
                    foreach (string name in new[] { "Arrow", "XZoomIn", "XZoomOut", "YZoomIn", "YZoomOut", "MoveLine", "Adaptive", "buttonLoggerReport", "buttonMonitorReprt", "buttonAnalysis" })
                        Assert.False(Ui.Field<ButtonItem>(main, name).Enabled, name);
                    Assert.True(Ui.Field<ButtonItem>(main, "buttonOpen").Enabled);
                    Assert.Equal(Color.FromArgb(255, 215, 0).ToArgb(), Form_main.colorLine[0].ToArgb());
                    Assert.Equal(Color.FromArgb(0, 77, 0).ToArgb(), Form_main.colorLine[1].ToArgb());
                    Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), Form_main.colorLine[3].ToArgb());
                    main.Close();
                }
                finally
                {
                    // Writes 128 back even when an assertion fails, so later tests read that
                    // value.
                    new IniFiles(ini).WriteString("ColorSet_L2", "G", "128");
                }
            });
        }

        [Fact]
        public void OpenFileRemembersItsFolder()
        {
            Ui.Run(() =>
            {
                Form_main main = new Form_main();
                main.Show();
                Ui.Pump();
                IniFiles folders = new IniFiles(Form_main.strDir + "\\MyConfig.INI");
                // Cleared first, so the assertion below passes only if opening the file writes the
                // path. The expected value is Ui.Dir with a trailing separator, the folder
                // WritePqa writes into.
                folders.WriteString("DirectoryPath", "OpenFilePath", "");
                ViewerTests.Open(main, ViewerTests.WritePqa(data_struct.DATA_TYPE.DATA_TYPE_SETUP));
                Assert.Equal(Ui.Dir + Path.DirectorySeparatorChar, folders.ReadString("DirectoryPath", "OpenFilePath", ""));
                main.Close();
            });
        }
    }
}
