using System;
using Xunit;

namespace Jalvovia.Tests
{
    // The COM-exported host form: it loads the form that FormClassName names from the assembly beside the program.
    public class ActiveXFormTests
    {
        [Fact]
        public void ClassNameLeadingOutOfTheProgramFolderIsRefused()
        {
            using (var form = new Jalvovia.ActiveXForm.ActiveXForm())
            {
                ArgumentException e = Assert.Throws<ArgumentException>(() => { form.FormClassName = "../Other.EntryForm"; });
                Assert.Equal("FormClassName", e.ParamName);
            }
        }
    }
}
