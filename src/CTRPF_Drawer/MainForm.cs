/*
 * Turns dropped image files into C++ source for a CTRPluginFramework plugin: a header holding
 * every pixel's RGBA bytes and a source file with a function that draws them. PictureBoxDragEnter
 * accepts or refuses a drag by file extension. PictureBoxDragDrop shows each file in the
 * PictureBox, reads its pixels through BitmapFile, and writes the two files named after the image.
 * The size-mode list only changes how the preview is scaled, and the buttons show an info box or
 * open external pages.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace CTRPF_Drawer
{
    public partial class MainForm : Form
    {
		// Get If Process Exists
        private bool ProcessExists(String PName)
        {
            // Compares names exactly and case-sensitively against every running process, so a name
            // that differs only in case is not found.
            return Process.GetProcesses().Any(RunningProcess => RunningProcess.ProcessName == PName);
        }

        /// Bitmap File
        private Bitmap BitmapFile;

        /// <summary>
        /// Holds the last dropped image and is replaced on each file of a drop, so after a
        /// multi-file drop it refers to the final file.
        /// </summary>
        public MainForm()
        {
            // Must run before anything touches the controls, since it creates them and wires their
            // events.
            InitializeComponent();

            // Runs inside the constructor, so the box appears before Application.Run shows the
            // form.
            MessageBox.Show("Welcome :)", "CTRPF Drawer",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // When You Click Information Button
        private void InformationsMouseClick(object sender, MouseEventArgs e)
        {
            MessageBox.Show("Software : Dalrorex\n" +
            "CTRPF : Meldato\n\nThis Software Converts Images to C++ Pixels Array.\n" +
            "With that you can Draw Images with CTRPF Plugin.\n\n" +
            "If you don't understand something, just watch the Video I made about it " +
            "or join my Discord Server to get Help.",
            "CTRPF Drawer",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // When You Click YouTube Button
        private void YouTubeMouseClick(object sender, MouseEventArgs e)
        {
            Process.Start("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID?view_as=subscriber");
        }

        // When You Click Discord Button
        private void DiscordMouseClick(object sender, MouseEventArgs e)
        {
            Process.Start("https://discord.com/invite/EXAMPLE_INVITE");
        }

        /// Size Mode
        private void AssignSizeMode(object sender, EventArgs e)
        {
            // The strings must match the designer's Items exactly, including the "Scretch Image"
            // spelling; an unmatched text leaves the current mode unchanged.
            if (SizeModeList.Text == "Normal")
            {
                PictureBox.SizeMode = PictureBoxSizeMode.Normal;
            }
            else if (SizeModeList.Text == "Scretch Image")
            {
                PictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            else if (SizeModeList.Text == "Center Image")
            {
                PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            else if (SizeModeList.Text == "Zoom")
            {
                PictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            }
        }

        // Detect If File is an Image
        private void PictureBoxDragEnter(object sender, DragEventArgs e)
        {
            // A drag with no file list yields an empty array, so Effect is left as it was; with
            // several files, the last file's extension decides the effect.
            foreach (string ImageSelection in (string[])e.Data.GetData(DataFormats.FileDrop, false) ?? new string[0])
            {
                // Lowercasing makes the check case-insensitive, so "PHOTO.PNG" is accepted.
                string Extension = Path.GetExtension(ImageSelection).ToLower();

                if (Extension == ".jpg" || Extension == ".jpeg" || Extension == ".jpe" ||
                Extension == ".jfif" || Extension == ".png" || Extension == ".bmp" ||
                Extension == ".dib" || Extension == ".rle" || Extension == ".tiff" ||
                Extension == ".tif" || Extension == ".tga" || Extension == ".jxr" ||
                Extension == ".wdp" || Extension == ".heic")
                {
                    e.Effect = DragDropEffects.All;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        // Drop Image In PictureBox
        private void PictureBoxDragDrop(object sender, DragEventArgs e)
        {
            foreach (string ImageSelection in (string[])e.Data.GetData(DataFormats.FileDrop, false))
            {
                string FileNameNoExtension = Path.GetFileNameWithoutExtension(ImageSelection);
                string Extension = Path.GetExtension(ImageSelection).ToLower();
                string FileNameWithExtension = FileNameNoExtension + Extension;
                // C++ Name : Letters, Digits and _ Only, not Starting with a Digit
                string CPPName = Regex.Replace(FileNameNoExtension, "^(?=[0-9])|[^A-Za-z0-9_]", "_");

                PictureBox.Image = Image.FromFile(ImageSelection);

                BitmapFile = new Bitmap(ImageSelection);

                // Both paths are relative, so the files land in the current working directory, not
                // beside the image, and a file of the same name is overwritten.
                StreamWriter WriteHPP = new StreamWriter(FileNameNoExtension + ".hpp");
                StreamWriter WriteCPP = new StreamWriter(FileNameNoExtension + ".cpp");
                int X = 0, Y = 0;
                string RGBA, R, G, B, A;
                Color ColorPixel;

                // The array size is emitted as a product expression; a 20x10 image gives
                // "name_Pixels[20 * 10 * 4]", four bytes per pixel.
                WriteHPP.Write("#ifndef " + CPPName + "_HPP\n" +
                "#define " + CPPName + "_HPP\n\n" +
                "#include \"CTRPluginFramework.hpp\"" + "\n\n" +
                "namespace CTRPluginFramework\n" +
                "{\n" + "\t" + "bool OSD_" + CPPName + "(const Screen &screen);" + "\n\n" +
                "\t" + "const uint8_t " + CPPName
                + "_Pixels[" + BitmapFile.Width + " * " + BitmapFile.Height + " * 4] =" + "\n" + "\t" + "{" + "\n");

                // X is the outer loop, so pixels are written column by column; the generated C++
                // loops also run X outer and Y inner, and changing either order would draw the
                // image transposed.
                for (X = 0; X < BitmapFile.Width; X++)
                {
                    for (Y = 0; Y < BitmapFile.Height; Y++)
                    {
                        ColorPixel = BitmapFile.GetPixel(X, Y);

                        R = ColorPixel.R.ToString();
                        G = ColorPixel.G.ToString();
                        B = ColorPixel.B.ToString();
                        A = ColorPixel.A.ToString();

                        // Each pixel becomes one line of four bytes in R, G, B, A order, which the
                        // generated drawing code reads back at offsets 0 to 3.
                        RGBA = "\t\t" + R + ", " + G + ", " + B + ", " + A + ",\n";
                        WriteHPP.Write(RGBA);
                    }
                }
                // The last pixel line keeps its trailing comma, which a C++ brace initializer
                // accepts.
                WriteHPP.Write("\t" + "};" + "\n" + "}" + "\n" + "\n" + "#endif");

                // Write A OSD function
                WriteCPP.Write("#include " + '"' + FileNameNoExtension + ".hpp" + '"' + "\n" + "\n" + 
                "namespace CTRPluginFramework" + "\n" + "{" + "\n" + "\t" + "bool OSD_" + CPPName + "(const Screen &screen)" + "\n" + "\t" + "{" + "\n" +
                "\t\t" + "int Pixels = 0," + "\n" + 
                "\t\t\t" + "XLocation = 0, YLocation = 0," + "\n" +
                "\t\t\t" + "XResult = " + BitmapFile.Width + " + XLocation, YResult = " + BitmapFile.Height + " + YLocation;" + "\n" + "\n" +

                    "\t\t" + "if (screen.IsTop)" + "\n" + "\t\t" + "{" + "\n" +
                        "\t\t\t" + "for (int X = XLocation; X < XResult; X++)" + "\n" + "\t\t\t" + "{" + "\n" +
                            "\t\t\t\t" + "for (int Y = YLocation; Y < YResult; Y++)" + "\n" + "\t\t\t\t" + "{" + "\n" + 
                            
                                "\t\t\t\t\t" + "screen.DrawPixel(X, Y, Color(" + CPPName + "_Pixels[Pixels], " +
                            CPPName + "_Pixels[Pixels + 1], " + CPPName + "_Pixels[Pixels + 2], " +
                            CPPName + "_Pixels[Pixels + 3]));" + "\n" +
                            "\t\t\t\t\t" + "Pixels += 4;" + "\n" + "\t\t\t\t" + "}" + "\n" + "\t\t\t" + "}" + "\n" +
                            "\t\t\t" + "return true;" + "\n" + "\t\t"  + "}" + "\n" + "\t\t" + "return false;" + "\n" + "\t"  + "}" + "\n" + "}");

                // Closing flushes the buffered text; until both writers are closed the files may
                // be incomplete on disk.
                WriteCPP.Close();
                WriteHPP.Close();
                

                // The name shown carries the lowercased extension, not the original spelling.
                MessageBox.Show("Files Created!" + '\n' + "\n" + FileNameWithExtension + " Successfully Converted!",
                "CTRPF Drawer", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Both dimensions must exceed the limit, so a 400x150 image gives no warning; the
                // bottom-screen width in the message is not checked.
                if (BitmapFile.Width > 340 && BitmapFile.Height > 200)
                {
                    MessageBox.Show("Warning!\n\nYour Picture is Really Big!\n\nDrawing Images with CTRPF causes Lags, especially if they become Big" +
                    ", so I advise you to try Drawing Images Smaller than or Equal to these Dimensions :\n\nIf Top :\n340x200\n\nIf Bottom :\n280x200",
                    "CTRPF Drawer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
