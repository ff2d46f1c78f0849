/*
 * Checks Form1 end to end: each test writes a small byte array to a temporary file, loads it into
 * a new form, and reads the list box and count label.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Pokemon_Wikipedia.Tests
{
    public class Form1Tests
    {
        // "Hi 5!" | unknown byte 0x0A in "ab" | blank | "Hi bob" | "a" with no 0xFF after it
        private static readonly byte[] rom =
        {
            0xC2, 0xDD, 0x00, 0xA6, 0xAB, 0xFF,
            0xD5, 0x0A, 0xD6, 0xFF,
            0x00, 0x00, 0xFF,
            0xC2, 0xDD, 0x00, 0xD6, 0xE3, 0xD6, 0xFF,
            0xD5
        };

        /// <summary>
        /// The file can be deleted right after LoadFile because the form keeps the bytes it read.
        /// </summary>
        private static Form1 Open()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllBytes(path, rom);
            Form1 form = new Form1();
            form.LoadFile(path);
            File.Delete(path);
            return form;
        }

        private static string[] Listed(Form1 form)
        {
            return form.linesListBox.Items.Cast<string>().ToArray();
        }

        [Fact]
        public void OpenListsLegalLinesWithOffsets()
        {
            using (Form1 form = Open())
            {
                // 0x0D and 0x14 follow the third and fourth 0xFF; the final "a" is kept although
                // no 0xFF ends it.
                Assert.Equal(new[] { "000000  Hi 5!", "00000D  Hi bob", "000014  a" }, Listed(form));
                Assert.Equal("3 lines", form.countLabel.Text);
            }
        }

        [Fact]
        public void FindListsLinesHoldingTheEncodedText()
        {
            using (Form1 form = Open())
            {
                form.Find("Hi");
                Assert.Equal(new[] { "000000  Hi 5!", "00000D  Hi bob" }, Listed(form));
                Assert.Equal("2 lines", form.countLabel.Text);

                form.Find("");
                Assert.Equal("3 lines", form.countLabel.Text);

                // '5' shows in a listed line yet has no reverse code, so the list is emptied.
                form.Find("Hi 5");
                Assert.Empty(Listed(form));
                Assert.Equal("No code for '5'", form.countLabel.Text);
            }
        }
    }
}
