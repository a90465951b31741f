/*
 * Runs the language, colour, about and user-manual actions from the main window's ribbon and
 * checks their effects on the ribbon texts, a logger tab, MyConfig.INI and the file handed to
 * xdg-open. Answer is the shared step: a 100 ms timer, started before the click, scans
 * Application.OpenForms for a dialog of type T. Once Ui.Ready accepts that dialog, the timer runs
 * the handler, which must end it; when the button shows the dialog modally, the click returns only
 * after that. Each test puts back the global setting it changes, whether language, INI colour or
 * PATH, in a finally block.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Arction.WinForms.Charting;
using DevComponents.DotNetBar;
using Xunit;

namespace PQA.Tests
{
    public class SettingsTests
    {
        /// <summary>Clicks the ribbon button name of main; answer handles the dialog of type T it opens.</summary>
        private static void Answer<T>(Form_main main, string name, Action<T> answer) where T : Form
        {
            // The timer has to be running before the click, since no code here runs again until
            // the click returns; the using block disposes it after that.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                        if (form is T dialog && Ui.Ready(dialog))
                        {
                            // Stopped before the handler runs, so a tick raised while the handler
                            // clicks through the dialog cannot answer it a second time.
                            timer.Stop();
                            answer(dialog);
                            return;
                        }
                };
                timer.Start();
                Ui.Click(main, name);
            }
        }

        private static void ChooseLanguage(Form_main main, string shown)
        {
            Answer<Form_language>(main, "buttonLanguage", dialog =>
            {
                ListBox list = Ui.Field<ListBox>(dialog, "listBoxLanguage");
                // Also checks that the list offers English first and 中文 second; shown is then
                // matched by its displayed text.
                Assert.Equal(new[] { "English", "中文" }, new[] { list.Items[0], list.Items[1] });
                list.SelectedIndex = list.Items.IndexOf(shown);
                Ui.Field<Button>(dialog, "buttonOK").PerformClick();
            });
        }

        /// <summary>
        /// Chinese reaches the ribbon and a logger tab opened afterwards; the logger's quantity
        /// list, whose entries are its texts, still picks the file the chart draws.
        /// </summary>
        [Fact]
        public void LanguageDialogSwitchesTheRibbonAndLoggerAndKeepsTheChoice()
        {
            Ui.Run(() =>
            {
                // Kept so the finally block restores the saved default language whatever the test
                // does.
                string kept = Language.ReadDefaultLanguage();
                Form_main main = new Form_main();
                try
                {
                    main.Show();
                    Ui.Pump();
                    ChooseLanguage(main, "中文");
                    Assert.Equal("文件", Ui.Field<RibbonTabItem>(main, "ribbonTabItem1").Text);
                    Assert.Equal("打开文件", Ui.Field<ButtonItem>(main, "buttonOpen").Text);
                    Assert.Equal("zh", Language.ReadDefaultLanguage());
                    // The logger file is opened after the switch, so its tab is built with the
                    // Chinese texts. Its combo box selects by the Chinese quantity name, yet the
                    // chart must still receive the 20 rows written.
                    LoggerTests.OpenLogger(LoggerCsv.Write("zh", 20), main);
                    Form_logger logger = main.listLogger[0];
                    Assert.Equal("电压", Ui.Field<SuperTabItem>(logger, "superTabItem1").Text);
                    Assert.Equal("电压有效值", Ui.Field<ComboBox>(logger, "comboBoxEx1").SelectedItem);
                    Assert.Equal(20, Ui.Field<LightningChartUltimate>(logger, "lightningChartUltimate1").ViewXY.SampleDataSeries[0].SamplesSingle.Length);
                    ChooseLanguage(main, "English");
                    Assert.Equal("File", Ui.Field<RibbonTabItem>(main, "ribbonTabItem1").Text);
                    Assert.Equal("Open file", Ui.Field<ButtonItem>(main, "buttonOpen").Text);
                    Assert.Equal("en", Language.ReadDefaultLanguage());
                }
                finally
                {
                    Language.SetLang(kept);
                    main.Close();
                }
            });
        }

        [Fact]
        public void ColourSavedInColorSettingIsReadByTheNextMainWindow()
        {
            Ui.Run(() =>
            {
                Form_main main = new Form_main();
                try
                {
                    main.Show();
                    Ui.Pump();
                    Answer<Form_colorSet>(main, "buttonColorSet", dialog =>
                    {
                        // L3 steps on from Red to Blue.
                        Ui.Field<ButtonX>(dialog, "buttonX3").PerformClick();
                        Ui.Field<ButtonX>(dialog, "buttonSave").PerformClick();
                        Ui.Field<ButtonX>(dialog, "buttonExit").PerformClick();
                    });
                    main.Close();
                    // Cleared so the next window can only get Blue by reading the saved INI value,
                    // not from the static left by the window just closed.
                    Form_main.colorLine[2] = Color.Empty;
                    main = new Form_main();
                    main.Show();
                    Ui.Pump();
                    Assert.Equal(Color.Blue.ToArgb(), Form_main.colorLine[2].ToArgb());
                }
                finally
                {
                    // Writes L3 back as R 255, B 0, the red it steps on from, even if the dialog
                    // steps failed.
                    IniFiles ini = new IniFiles(Application.StartupPath + "\\MyConfig.INI");
                    ini.WriteString("ColorSet_L3", "R", "255");
                    ini.WriteString("ColorSet_L3", "B", "0");
                    main.Close();
                }
            });
        }

        [Fact]
        public void AboutShowsTheRibbonTitleAndTheVersion()
        {
            Ui.Run(() =>
            {
                Form_main main = new Form_main();
                main.Show();
                Ui.Pump();
                string name = null, version = null;
                Answer<Form_about>(main, "buttonAbout", dialog =>
                {
                    name = Ui.Field<Label>(dialog, "labelName").Text;
                    version = Ui.Field<Label>(dialog, "labelVersion").Text;
                    Ui.Field<Button>(dialog, "buttonOK").PerformClick();
                });
                // The About name must match the ribbon title, and its version label must end in a
                // space followed by the assembly version.
                Assert.Equal(Ui.Field<RibbonControl>(main, "ribbonControl1").TitleText, name);
                Assert.EndsWith(" " + typeof(Form_main).Assembly.GetName().Version, version);
                main.Close();
            });
        }

        /// <summary>A stand-in xdg-open on PATH records the file the program hands it.</summary>
        [Fact]
        public void UserManualOpensTheManualOfTheChosenLanguage()
        {
            Ui.Run(() =>
            {
                string dir = Path.Combine(Path.GetTempPath(), "pqa-manual-" + Guid.NewGuid().ToString("N"));
                string opened = Path.Combine(dir, "opened");
                Directory.CreateDirectory(dir);
                // The script writes its first argument to a .tmp file and then renames it, so
                // File.Exists in the wait only turns true once the whole path is written. chmod
                // then makes the script executable.
                File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + ".tmp && mv " + opened + ".tmp " + opened + "\n");
                Process.Start(new ProcessStartInfo("chmod", "+x " + Path.Combine(dir, "xdg-open")) { UseShellExecute = false }).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                string kept = Language.ReadDefaultLanguage();
                Form_main main = new Form_main();
                try
                {
                    // Putting dir first on PATH makes this script the xdg-open that is found.
                    Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
                    main.Show();
                    Ui.Pump();
                    foreach (string code in new[] { "zh", "en" })
                    {
                        Language.SetLang(code);
                        // Deleted each round so the wait sees only the file written for this
                        // language. The expected path is Manual/User Manual_<code>.chm under the
                        // startup folder.
                        File.Delete(opened);
                        Ui.Click(main, "btnUserManual");
                        Ui.WaitFor(() => File.Exists(opened));
                        Assert.Equal(Path.Combine(Application.StartupPath, "Manual", "User Manual_" + code + ".chm"), File.ReadAllText(opened).Trim());
                    }
                }
                finally
                {
                    // PATH and the language are put back even when an assertion fails, then the
                    // script folder is removed with its contents.
                    Environment.SetEnvironmentVariable("PATH", path);
                    Language.SetLang(kept);
                    main.Close();
                    Directory.Delete(dir, true);
                }
            });
        }
    }
}
