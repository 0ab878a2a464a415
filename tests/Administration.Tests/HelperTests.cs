using Administration.helper;
using NorviTra.SignIn;
using System;
using System.Collections.Generic;
using Xunit;

namespace Administration.Tests
{
    public class HelperTests
    {
        [Fact]
        public void SigningHashesTheSortedFields()
        {
            var fields = new Dictionary<string, string> { { "b", "2" }, { "a", "1" }, { "", "x" }, { "c", "" } };
            Assert.Equal("a=1&b=2&c=", Public.GetSignContent(fields));
            Assert.Equal("a=1&b=2&c=", SignInPublic.GetSignContent(fields));
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", Public.SHA("abc"));
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", SignInPublic.SHA("abc"));
        }
    }
}
