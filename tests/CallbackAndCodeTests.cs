namespace PrimaryInterOp.xedit.Tests
{
    using System;
    using System.Runtime.InteropServices;
    using PrimaryInterOp.Cross3Krc;
    using Xunit;

    public class CallbackAndCodeTests
    {
        [Fact]
        public void EditCallbackObjIsJoinedToItsCoclassAndDefaultInterface()
        {
            // A controller writes `new EditCallbackObj()`; COM activates the coclass and asks for the Guid of the interface.
            CoClassAttribute coClass = (CoClassAttribute)Attribute.GetCustomAttribute(typeof(EditCallbackObj), typeof(CoClassAttribute));

            Assert.Equal(typeof(EditCallbackObjClass), coClass.CoClass);
            Assert.Equal(typeof(ICKCallbackEdit).GUID, typeof(EditCallbackObj).GUID);
            Assert.True(typeof(IKCallbackError).IsAssignableFrom(coClass.CoClass));
        }

        [Fact]
        public void CombinedCodesAreMadeOfTheirParts()
        {
            Assert.Equal(CONST_RUN.P_STOP | CONST_RUN.P_RESET | CONST_RUN.P_END, CONST_RUN.PROG_STOP);
            Assert.Equal(CONST_RUN.P_ACTIVE, CONST_RUN.PROG_RUN);
            Assert.Equal(CONST_RUN.P_UNKNOWN | CONST_RUN.P_FREE, CONST_RUN.PROG_DSEL);
            // One find or replace result code names both the operation and its outcome.
            Assert.Equal(CONST_FIND.FIND_NOSTRING + 1, CONST_FIND.REPLACE_NOTFOUND);
        }
    }
}
