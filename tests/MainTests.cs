/*
 * Checks diacritic removal in two ways: through the form, by filling the input box, clicking the
 * button and reading the output box, and directly through the static RemoveDiacritics.
 */
using System.Windows.Forms;
using Xunit;

namespace Odstranovac_Diakritiky.Tests
{
    public class MainTests
    {
        private static string Press(string text)
        {
            using (var form = new Main())
            {
                // Showing the form makes the button visible, and PerformClick raises no click on a
                // control that cannot be selected.
                form.Show();
                form.Controls["tbOldText"].Text = text;
                ((Button)form.Controls["btnDeleteDiacritics"]).PerformClick();
                return form.Controls["tbNewText"].Text;
            }
        }

        [Fact]
        public void ButtonShowsTextWithoutDiacritics()
        {
            Assert.Equal("Prilis zlutoucky kun upel dabelske ody.",
                Press("Příliš žluťoučký kůň úpěl ďábelské ódy."));
            // Empty input must give empty output, not an error.
            Assert.Equal("", Press(""));
        }

        [Fact]
        public void RemoveDiacriticsDropsOnlyNonSpacingMarks()
        {
            // Precomposed capitals, and marks already standing apart, lose their marks.
            Assert.Equal("CRZE", Main.RemoveDiacritics("ČŘŽE\u0301"));
            // Letters without a decomposition and other text stay as they are.
            Assert.Equal("łøß 1, 2\r\n", Main.RemoveDiacritics("łøß 1, 2\r\n"));
        }
    }
}
