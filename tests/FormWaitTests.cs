/*
 * Exercises the wait window on its own. SetMode sets the caption and the finish button's text.
 * SetProgress fills three labels and the progress bar. The finish button closes the window with a
 * result that depends on the mode.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace ScreenConfigurator.Tests
{
    [TestFixture, RequiresSTA, Timeout(60000)]
    public class FormWaitTests
    {
        [Test]
        public void ProgressShowsTruncatedPercentCellsAndRetries()
        {
            using (FormWait wait = new FormWait())
            {
                wait.SetMode(true, "Чтение", "", "", "Прервать");
                Ui.ShowDialog(wait, () =>
                {
                    wait.SetProgress(true, "Чтение:", 37, 120, 2);
                    Assert.AreEqual("Чтение", wait.Text);
                    Assert.AreEqual("Прервать", Ui.Field<Button>(wait, "buttonFinish").Text);
                    // 37 of 120 cells is 30.8 percent, which is shown and set on the bar as 30, so
                    // the percent is truncated rather than rounded.
                    Assert.AreEqual("Чтение: выполнено 30%", Ui.Field<Label>(wait, "labelMsg1").Text);
                    Assert.AreEqual("(37 ячеек из 120)", Ui.Field<Label>(wait, "labelMsg2").Text);
                    Assert.AreEqual("Количество повторных запросов - 2", Ui.Field<Label>(wait, "labelMsg3").Text);
                    ProgressBar bar = Ui.Field<ProgressBar>(wait, "progressBarStatus");
                    Assert.AreEqual(30, bar.Value);
                    Assert.IsTrue(bar.Visible);

                    // With false the bar is hidden but still updated, here to 120 of 120, which is
                    // 100.
                    wait.SetProgress(false, "Запись:", 120, 120, 0);
                    Assert.AreEqual(100, bar.Value);
                    Assert.IsFalse(bar.Visible);
                });
            }
        }

        [Test]
        public void FinishButtonClosesWithCancelInModeTrueAndOkInModeFalse()
        {
            foreach (bool mode in new[] { true, false })
            {
                using (FormWait wait = new FormWait())
                {
                    wait.SetMode(mode, "Ожидание", "Подождите", "", "Готово");
                    // The step only presses the finish button; in mode false an OK result can only
                    // come from that button, because Ui.ShowDialog closes a form left open with
                    // Cancel.
                    DialogResult result = Ui.ShowDialog(wait, () => Ui.Field<Button>(wait, "buttonFinish").PerformClick());
                    Assert.AreEqual(mode ? DialogResult.Cancel : DialogResult.OK, result);
                }
            }
        }
    }
}
