using NUnit.Framework;

public class SmokeTests
{
    [Test]
    public unsafe void StringFromCharsCopiesCount()
    {
        fixed (char* p = "abcdef") Assert.AreEqual("abc", Module1.StringFromChars(p, 3));
    }
}
