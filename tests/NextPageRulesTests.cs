/*
 * Drives the form's NextPage step through its controls and checks the address it builds, read back
 * from the window title. Each test makes a form with Start and sets the address box. It then sets
 * the counter, base or extension controls, calls NextPage once or more and compares each resulting
 * title. The invalid base test also checks the dialog text and that the title keeps its starting
 * value, and the last test checks the address box's item list after thirty calls.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The rules by which NextPage builds the next address from the address box
// (the title shows the address as soon as NextPage hands it to the browser).
public class NextPageRulesTests
{
    /// <summary>
    /// Sets the address box before any NextPage call, since every rule builds on that text; each
    /// test disposes the returned form through its using block.
    /// </summary>
    static Gallery Start(string address)
    {
        Gallery g = new Gallery();
        g.Get<ComboBox>("comBoxAdress").Text = address;
        return g;
    }

    [Fact]
    public void Dynamic_AppendsCounterAndStepsIt()
    {
        using (Gallery g = Start("file:///gallery/p"))
        {
            g.Get<CheckBox>("chBoxEnableIncrement").Checked = true;
            g.Call("NextPage");
            Assert.Equal("file:///gallery/p1", g.Form.Text);
            g.Call("NextPage");
            Assert.Equal("file:///gallery/p2", g.Form.Text);
            // The first two addresses end in 1 and 2 and the counter then reads 3, so the current
            // value is appended first and the counter steps after it.
            Assert.Equal(3, g.Get<NumericUpDown>("numericUpDwDynamic").Value);
        }
    }

    [Fact]
    public void Static_AddsItsStepEachTimeAndShowsTheTotal()
    {
        using (Gallery g = Start("file:///gallery/p"))
        {
            g.Get<CheckBox>("chBoxEnableIncrement").Checked = true;
            g.Get<RadioButton>("radioBtStatic").Checked = true;
            g.Get<NumericUpDown>("numUpDwStatic").Value = 5;
            g.Call("NextPage");
            Assert.Equal("file:///gallery/p5", g.Form.Text);
            g.Call("NextPage");
            // With a step of 5 the suffix goes 5 then 10, and the result box shows the running
            // total, 10.
            Assert.Equal("file:///gallery/p10", g.Form.Text);
            Assert.Equal("10", g.Get<TextBox>("textBXIncrStaticResult").Text);
        }
    }

    [Fact]
    public void Base_AppendsBasePlusIncrementZeroPaddedToItsWidth()
    {
        using (Gallery g = Start("file:///gallery/p"))
        {
            g.Get<CheckBox>("chBoxBase").Checked = true;
            g.Get<TextBox>("textBoxBase").Text = "00040";
            g.Call("NextPage");
            // Base 00040 plus one gives 41, padded back to the five digits of the base text as
            // 00041; the width comes from the text, not the number.
            Assert.Equal("file:///gallery/p00041", g.Form.Text);
            g.Call("NextPage");
            Assert.Equal("file:///gallery/p00042", g.Form.Text);
        }
    }

    [Fact]
    public void BaseWithStatic_AddsTheStaticTotalBeforeStepping()
    {
        using (Gallery g = Start("file:///gallery/p"))
        {
            g.Get<RadioButton>("radioBtStatic").Checked = true;
            g.Get<NumericUpDown>("numUpDwStatic").Value = 5;
            g.Get<CheckBox>("chBoxBase").Checked = true;
            g.Get<TextBox>("textBoxBase").Text = "0100";
            g.Call("NextPage");
            // The first address keeps the base 0100 as typed, and the second adds the static step
            // of 5 to give 0105, still four digits wide.
            Assert.Equal("file:///gallery/p0100", g.Form.Text);
            g.Call("NextPage");
            Assert.Equal("file:///gallery/p0105", g.Form.Text);
        }
    }

    [Fact]
    public void Extension_AppendsTheChosenExtension()
    {
        using (Gallery g = Start("file:///gallery/p"))
        {
            g.Get<CheckBox>("chBoxExtension").Checked = true;
            g.Get<ComboBox>("cBoxExtension").Text = ".jpg";
            g.Call("NextPage");
            Assert.Equal("file:///gallery/p.jpg", g.Form.Text);
        }
    }

    [Fact]
    public void InvalidBase_SaysSoAndLoadsNothing()
    {
        using (Gallery g = Start("file:///gallery/p"))
        {
            g.Get<CheckBox>("chBoxBase").Checked = true;
            g.Get<TextBox>("textBoxBase").Text = "12a";
            // Answer gives OK to each dialog raised during the call and returns their texts, and
            // Single requires exactly one of them.
            var seen = Gallery.Answer(DialogResult.OK, () => g.Call("NextPage"));
            Assert.Contains("Invalid number in base edit", Assert.Single(seen));
            // The title keeps the form's starting text, which shows that no address reached the
            // browser.
            Assert.Equal("Gallery Browser - beta version", g.Form.Text);
        }
    }

    [Fact]
    public void AddressList_KeepsNoDuplicatesAndAboutTwentyEntries()
    {
        using (Gallery g = Start("file:///gallery/p"))
        {
            ComboBox box = g.Get<ComboBox>("comBoxAdress");
            // Thirty calls over i % 25 give 25 distinct addresses, with p0 to p4 repeated, so the
            // list must both drop repeats and stop growing near twenty.
            for (int i = 0; i < 30; i++)
            {
                box.Text = "file:///gallery/p" + (i % 25);
                g.Call("NextPage");
            }
            Assert.InRange(box.Items.Count, 20, 21);
            // The HashSet count falls below the item count if any entry appears twice.
            Assert.Equal(box.Items.Count, new System.Collections.Generic.HashSet<object>(box.Items.Cast<object>()).Count);
        }
    }
}
