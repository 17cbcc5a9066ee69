/*
 * Runs MainForm through xunit tests with no user, reading its private controls by reflection and
 * calling their protected event methods directly. Boxes runs an action while a 50 ms Windows Forms
 * timer records the caption of each open MessageBoxForm and closes it, so a modal box cannot stall
 * the test. NewMainForm uses it to get past the box the constructor shows. Field and Raise reach
 * into the form and its controls, and FileDrag builds drag data holding one path. The drop test
 * works in a fresh temporary current directory, where the generated files are read back by
 * relative name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CTRPF_Drawer.Tests
{
    // One class, so that xunit runs these UI tests one after another.
    public class MainFormTests
    {
        // Runs the action while a timer records and closes each message box it shows.
        private static List<string> Boxes(Action Action)
        {
            List<string> Captions = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it still fires while a modal box
            // runs its own message loop inside Action; leaving the using block stops it.
            using (Timer CloseTimer = new Timer { Interval = 50 })
            {
                CloseTimer.Tick += (sender, e) =>
                {
                    // ToList copies the matches first, because closing a box changes
                    // Application.OpenForms during the loop.
                    foreach (Form Box in Application.OpenForms.Cast<Form>().Where(Open => Open.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Captions.Add(Box.Text);
                        Box.Close();
                    }
                };
                CloseTimer.Start();
                Action();
            }
            // Captions are in the order the boxes were found; the list is empty if none appeared.
            return Captions;
        }

        private static MainForm NewMainForm()
        {
            MainForm Form = null;
            Boxes(() => Form = new MainForm());
            return Form;
        }

        private static T Field<T>(MainForm Form, string Name)
        {
            // GetField returns null for an unknown name, so a wrong name fails here with a
            // NullReferenceException.
            return (T)typeof(MainForm).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        private static void Raise(Control Target, string Method, EventArgs Args)
        {
            // Lookup is by name alone, which fits OnMouseClick, OnDragEnter and OnDragDrop; an
            // exception from the handler comes back wrapped in a TargetInvocationException.
            typeof(Control).GetMethod(Method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Target, new object[] { Args });
        }

        private static DragEventArgs FileDrag(string FilePath)
        {
            // Effect starts as None, so None after a handler runs means the drag was refused.
            return new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { FilePath }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
        }

        [Fact]
        public void StartShowsWelcomeBoxAndLoadsFormResources()
        {
            MainForm Form = null;
            List<string> Captions = Boxes(() => Form = new MainForm());

            Assert.Equal(new[] { "CTRPF Drawer" }, Captions);
            Assert.Equal(new Size(484, 361), Form.BackgroundImage.Size);
            Assert.NotNull(Form.Icon);
            Form.Dispose();
        }

        [Fact]
        public void InformationsClickShowsInformationBox()
        {
            using (MainForm Form = NewMainForm())
            {
                List<string> Captions = Boxes(() => Raise(Field<Button>(Form, "Informations"), "OnMouseClick",
                    new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));

                Assert.Equal(new[] { "CTRPF Drawer" }, Captions);
            }
        }

        [Fact]
        public void SizeModeListSetsPictureBoxSizeMode()
        {
            using (MainForm Form = NewMainForm())
            {
                ComboBox SizeModeList = Field<ComboBox>(Form, "SizeModeList");
                PictureBox PictureBox = Field<PictureBox>(Form, "PictureBox");
                PictureBoxSizeMode[] Expected = { PictureBoxSizeMode.Normal, PictureBoxSizeMode.StretchImage,
                    PictureBoxSizeMode.CenterImage, PictureBoxSizeMode.Zoom };

                for (int Index = 0; Index < Expected.Length; Index++)
                {
                    // Setting SelectedIndex raises the change handler at once, so SizeMode can be
                    // checked on the next line.
                    SizeModeList.SelectedIndex = Index;
                    Assert.Equal(Expected[Index], PictureBox.SizeMode);
                }
            }
        }

        [Fact]
        public void DragEnterAcceptsImagesOnly()
        {
            using (MainForm Form = NewMainForm())
            {
                PictureBox PictureBox = Field<PictureBox>(Form, "PictureBox");
                // These files do not exist, so acceptance is decided from the drag data alone.
                DragEventArgs ImageDrag = FileDrag("Picture.png"), TextDrag = FileDrag("Notes.txt"),
                    PlainTextDrag = new DragEventArgs(new DataObject(DataFormats.Text, "Text"), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);

                Raise(PictureBox, "OnDragEnter", ImageDrag);
                Raise(PictureBox, "OnDragEnter", TextDrag);
                // This drag carries only text and no FileDrop list.
                Raise(PictureBox, "OnDragEnter", PlainTextDrag);

                Assert.Equal(DragDropEffects.All, ImageDrag.Effect);
                Assert.Equal(DragDropEffects.None, TextDrag.Effect);
                Assert.Equal(DragDropEffects.None, PlainTextDrag.Effect);
            }
        }

        [Fact]
        public void DropWritesPixelArrayAndOsdFunction()
        {
            string OldDirectory = Environment.CurrentDirectory;
            string WorkDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(WorkDirectory);
            // The program's outputs are read back by relative name, so they land in this
            // directory.
            Environment.CurrentDirectory = WorkDirectory;
            try
            {
                // Pixels by X, then Y, the order in which the program writes them.
                Color[,] Pixels =
                {
                    { Color.FromArgb(255, 1, 2, 3), Color.FromArgb(255, 4, 5, 6) },
                    { Color.FromArgb(255, 7, 8, 9), Color.FromArgb(255, 10, 11, 12) },
                    { Color.FromArgb(255, 200, 150, 100), Color.FromArgb(0, 0, 0, 0) },
                };
                // Format32bppArgb keeps the fully transparent pixel at X 2, Y 1 instead of
                // flattening it to opaque.
                using (Bitmap Small = new Bitmap(3, 2, PixelFormat.Format32bppArgb))
                {
                    for (int X = 0; X < 3; X++)
                        for (int Y = 0; Y < 2; Y++)
                            Small.SetPixel(X, Y, Pixels[X, Y]);
                    Small.Save("Small.png", ImageFormat.Png);
                }
                using (Bitmap Big = new Bitmap(341, 201))
                {
                    Big.Save("1 Big-Picture.png", ImageFormat.Png);
                }
                // A text file with a .png name, used to check that a failed load leaves no output
                // behind.
                File.WriteAllText("Broken.png", "Not an image");

                using (MainForm Form = NewMainForm())
                {
                    PictureBox PictureBox = Field<PictureBox>(Form, "PictureBox");

                    List<string> SmallCaptions = Boxes(() => Raise(PictureBox, "OnDragDrop", FileDrag(Path.GetFullPath("Small.png"))));

                    Assert.Equal(new[] { "CTRPF Drawer" }, SmallCaptions);
                    Assert.Equal(new Size(3, 2), PictureBox.Image.Size);
                    string Hpp = File.ReadAllText("Small.hpp"), Cpp = File.ReadAllText("Small.cpp");
                    Assert.Contains("bool OSD_Small(const Screen &screen);", Hpp);
                    Assert.Contains("const uint8_t Small_Pixels[3 * 2 * 4] =", Hpp);
                    // Each pixel line starts with two tabs. Cast walks the X-first array row by
                    // row, so the expected lines are "1, 2, 3, 255," then "4, 5, 6, 255," then "7,
                    // 8, 9, 255," and so on, ending with "0, 0, 0, 0,".
                    string[] Lines = Hpp.Split('\n').Where(Line => Line.StartsWith("\t\t")).ToArray();
                    Assert.Equal(Pixels.Cast<Color>().Select(Pixel => "\t\t" + Pixel.R + ", " + Pixel.G + ", " + Pixel.B + ", " + Pixel.A + ","), Lines);
                    Assert.Contains("bool OSD_Small(const Screen &screen)\n", Cpp);
                    // Width 3 and height 2 are added to the draw location to give the far edge.
                    Assert.Contains("XResult = 3 + XLocation, YResult = 2 + YLocation;", Cpp);
                    Assert.EndsWith("\t\t\treturn true;\n\t\t}\n\t\treturn false;\n\t}\n}", Cpp);

                    List<string> BigCaptions = Boxes(() => Raise(PictureBox, "OnDragDrop", FileDrag(Path.GetFullPath("1 Big-Picture.png"))));

                    // This image brings up two boxes, where the small one brought up one.
                    Assert.Equal(2, BigCaptions.Count);
                    Assert.Equal(new Size(341, 201), PictureBox.Image.Size);
                    // The file names stay; the C++ names hold letters, digits and _ only, and start with no digit.
                    string BigHpp = File.ReadAllText("1 Big-Picture.hpp"), BigCpp = File.ReadAllText("1 Big-Picture.cpp");
                    // "1 Big-Picture" becomes "_1_Big_Picture": the space and the hyphen turn into
                    // _, and the leading digit gets a _ in front.
                    Assert.StartsWith("#ifndef _1_Big_Picture_HPP\n#define _1_Big_Picture_HPP\n", BigHpp);
                    Assert.Contains("const uint8_t _1_Big_Picture_Pixels[341 * 201 * 4] =", BigHpp);
                    Assert.StartsWith("#include \"1 Big-Picture.hpp\"\n", BigCpp);
                    // The OSD_ prefix plus the name's own leading _ gives a double underscore.
                    Assert.Contains("bool OSD__1_Big_Picture(const Screen &screen)\n", BigCpp);
                    Assert.Contains("Color(_1_Big_Picture_Pixels[Pixels], ", BigCpp);

                    // ThrowsAny accepts the wrapped exception that Raise passes on from the failed
                    // load.
                    Assert.ThrowsAny<Exception>(() => Boxes(() => Raise(PictureBox, "OnDragDrop", FileDrag(Path.GetFullPath("Broken.png")))));
                    Assert.False(File.Exists("Broken.hpp") || File.Exists("Broken.cpp"));
                }
            }
            finally
            {
                // The current directory is moved back first, because Windows will not delete a
                // process's current directory.
                Environment.CurrentDirectory = OldDirectory;
                Directory.Delete(WorkDirectory, true);
            }
        }
    }
}
