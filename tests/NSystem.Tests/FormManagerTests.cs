/*
 * Checks FormManager's cache of one form per type. GetForm returns the same instance until that
 * form is disposed and then makes a new one. KillForms disposes every open form except the one
 * passed to it, including forms made with new.
 */
using N_System.Form;
using N_System.FormManager;
using Xunit;

public class FormManagerTests
{
    /// <summary>
    /// Two empty subclasses give the cache two separate types.
    /// </summary>
    public class frmA : frmBase { }
    public class frmB : frmBase { }

    [Fact]
    public void GetFormReturnsCachedInstanceUntilDisposed()
    {
        var a = FormManager.GetForm<frmA>();
        Assert.Same(a, FormManager.GetForm<frmA>());
        a.Dispose();
        // Disposing the form removes it from the cache, so the next GetForm has to build a new
        // one.
        Assert.False(FormManager.HasInstance<frmA>());
        var a2 = FormManager.GetForm<frmA>();
        Assert.NotSame(a, a2);
        a2.Dispose();
    }

    [Fact]
    public void KillFormsDisposesEveryOtherFormEvenOneMadeWithNew()
    {
        var keep = FormManager.GetForm<frmA>();
        var other = new frmB();
        // The frmB was never requested through GetForm. Its disposal shows that KillForms reaches
        // forms outside the cache.
        FormManager.KillForms(keep);
        Assert.True(other.IsDisposed);
        Assert.False(keep.IsDisposed);
        keep.Dispose();
    }
}
