/*
 * Checks the dialog classes while Dialog.TESTING is set, under which Show is expected to return
 * TESTING_RESULT. It also checks looking dialogs up by name in a collection.
 */
using System;
using System.Windows.Forms;
using Ixrorio.Dialogs;
using Xunit;

namespace Ixrorio.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// TESTING and TESTING_RESULT are static, so every test in this class sets the result it
        /// relies on.
        /// </summary>
        public DialogTests() { Dialog.TESTING = true; }

        [Fact]
        public void TheTestingResultIsGivenOnlyWhenTheButtonsCanGiveIt()
        {
            var d = new Dialog { Buttons = MessageBoxButtons.YesNoCancel, Text = "Save {0}?" };
            Dialog.TESTING_RESULT = DialogResult.No;
            Assert.Equal(DialogResult.No, d.Show("map.rtnl"));
            // OK is not one of Yes, No or Cancel, so Show gives None instead.
            Dialog.TESTING_RESULT = DialogResult.OK;
            Assert.Equal(DialogResult.None, d.Show("map.rtnl"));
        }

        [Fact]
        public void ExceptionTextAndCaptionAreFormattedWithMessageStackTraceAndArguments()
        {
            Dialog.TESTING_RESULT = DialogResult.OK;
            // With UseStackTrace off, placeholder {2} has no value to fill and formatting throws
            // FormatException. Turning it on fills {2}, but {3} is still out of range.
            var d = new ExceptionDialog { Text = "{0}: {2}", Caption = "{2}" };
            Assert.Throws<FormatException>(() => d.Show(new Exception("failed"), "a"));
            d.UseStackTrace = true;
            Assert.Equal(DialogResult.OK, d.Show(new Exception("failed"), "a"));
            d.Caption = "{3}";
            Assert.Throws<FormatException>(() => d.Show(new Exception("failed"), "a"));
        }

        [Fact]
        public void DialogsAreFoundByName()
        {
            // The collection can be indexed both by position and by Name, and an unknown name
            // gives null.
            var c = new DialogCollection(new Dialog[] { new Dialog { Name = "Save" }, new ExceptionDialog { Name = "Crash" } });
            Assert.Same(c[1], c["Crash"]);
            Assert.Null(c["Other"]);
        }
    }
}
