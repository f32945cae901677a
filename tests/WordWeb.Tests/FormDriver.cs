using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms is not safe across threads, so the forms are driven one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WordWeb.Tests
{
    /// <summary>
    /// Reaches a form's controls by their field names, as a user reaches them on the screen.
    /// </summary>
    static class FormDriver
    {
        public static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
