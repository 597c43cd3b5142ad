/*
 * Runs the add-in against the wards layer and presses the print button on the third tab. It then
 * reads the workbook written to the documents folder and checks its table rows, and checks for an
 * embedded map picture the size of the map control with red pixels along its middle row. Last, it
 * checks that the temporary picture file is gone.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ElsaTia.Tests
{
    public class ExportTests
    {
        [Fact]
        public void ExportWritesEveryRowAndAMapPictureWithTheLayerInRed()
        {
            Ui.Run(() =>
            {
                string prefix = Ui.Documents("wards_AttributePrint_");
                Func<string[]> exports = () => Directory.GetFiles(Path.GetDirectoryName(prefix)).Where(file => file.StartsWith(prefix)).ToArray();
                // Earlier exports are deleted first, so that Single below finds only the file this
                // run writes.
                foreach (string old in exports())
                    File.Delete(old);
                using (var app = new App("wards"))
                {
                    app.Get<TabControl>("tabControl1").SelectedIndex = 2;
                    Assert.Empty(Ui.Answer(app.Get<Button>("btnPrint").PerformClick));

                    string workbook = exports().Single();
                    Assert.Matches(@"_AttributePrint_\d{8}_\d{6}\.xls$", workbook);
                    string html = File.ReadAllText(workbook);
                    File.Delete(workbook);
                    Assert.Contains("<tr><td>FID</td><td>NAME</td><td>POP</td><td>AREA</td></tr>\n<tr><td>0</td><td>千代田区</td><td>66680</td><td>11.66</td></tr>", html);
                    Assert.Contains("<tr><td>5</td><td>台東区</td><td>211444</td><td>10.11</td></tr>\n</table>", html);

                    Match picture = Regex.Match(html, "<img width=\"(\\d+)\" height=\"(\\d+)\" src=\"data:image/png;base64,([^\"]+)\">");
                    // The img tag carries the size the picture was given or scaled to in the
                    // workbook, and that size must match the map control's size in pixels.
                    Assert.Equal(app.Map.Width + "x" + app.Map.Height, picture.Groups[1].Value + "x" + picture.Groups[2].Value);
                    using (var bitmap = new Bitmap(new MemoryStream(Convert.FromBase64String(picture.Groups[3].Value))))
                        Assert.Contains(Enumerable.Range(0, bitmap.Width).Select(x => bitmap.GetPixel(x, bitmap.Height / 2).ToArgb()), argb => argb == Color.Red.ToArgb());
                    Assert.False(File.Exists(Ui.Documents("_talvonixPict.jpg")));
                }
            });
        }
    }
}
