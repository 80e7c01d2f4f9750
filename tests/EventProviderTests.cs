/*
 * Tests the event provider against the stub control. Each test gets a provider over a fresh
 * XeditControl from the constructor, adds or removes handlers through _DXeditEvents_Event and
 * fires events by DispId with Fire. It then compares m_Calls, where every handler appends a text
 * entry in call order, with the expected list. xUnit makes a new instance for each test, so the
 * control, provider and call list are never shared between tests. By-reference answers are checked
 * in the argument arrays handed to Fire, which reflection updates in place.
 */
namespace PrimaryInterOp.xedit.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Stubs;
    using Xunit;

    public class EventProviderTests
    {
        readonly XeditControl m_Control = new XeditControl();
        readonly List<string> m_Calls = new List<string>();
        readonly _DXeditEvents_Event m_Events;

        public EventProviderTests()
        {
            this.m_Events = this.CreateProvider();
        }

        /// <summary>
        /// What the runtime does when a control object is cast to _DXeditEvents_Event.
        /// </summary>
        _DXeditEvents_Event CreateProvider()
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DXeditEvents_Event), typeof(ComEventInterfaceAttribute));
            // Every call makes a new provider over the same control, so the collection test can
            // add a second, unreferenced one beside m_Events.
            return (_DXeditEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this.m_Control }, null);
        }

        void OnFindResult(short ResultCode)
        {
            this.m_Calls.Add("FindResult " + ResultCode);
        }

        void OnBofMessage(short ErrorId)
        {
            this.m_Calls.Add("BofMessage " + ErrorId);
        }

        /// <summary>
        /// Fires DoAutoLoad and GetActualParams as the control sends them and returns both argument
        /// lists as they came back.
        /// </summary>
        object[][] FireDoAutoLoadAndGetActualParams()
        {
            // DoIt starts false and DisplayIt true, so a handler that flips both is visible; the
            // strings are non-empty so an untouched answer is seen to return unchanged.
            object[] autoLoad = { false, "file", (short)1, true };
            object[] actualParams = { "sent list", "sent handle", true };
            // DispId 27 is DoAutoLoad and 14 is GetActualParams.
            this.m_Control.Fire(27, autoLoad);
            this.m_Control.Fire(14, actualParams);
            return new[] { autoLoad, actualParams };
        }

        [Fact]
        public void HandlersReceiveTheirArguments()
        {
            this.m_Events.FindResult += this.OnFindResult;
            this.m_Events.InlineFormClosed += (szModule, szCmd, szVariant, bAccepted) => this.m_Calls.Add(string.Join(" ", szModule, szCmd, szVariant, bAccepted));
            this.m_Events.DisableStartProblem += (DoDisable, InternalLockCounter) => this.m_Calls.Add(DoDisable + " " + InternalLockCounter);

            this.m_Control.Fire(35, (short)CONST_FIND.REPLACE_FOUND);
            this.m_Control.Fire(20, "module", "cmd", "variant", true);
            // 70000 does not fit a short, so this checks that the lock counter arrives as a full
            // int.
            this.m_Control.Fire(26, false, 70000);

            Assert.Equal(new[] { "FindResult 6", "module cmd variant True", "False 70000" }, this.m_Calls);
        }

        [Fact]
        public void EachDispIdReachesItsOwnMember()
        {
            // Both by-reference strings are sent as null, and the handler writes nothing back.
            string ignored = null;
            this.m_Events.SoftKeyBar += (strModule_Name, strSKB_ID) => this.m_Calls.Add("SoftKeyBar");
            this.m_Events.GetActualParams += (ref string strStructureList, ref string strHandle, bool bChangedOnly) => this.m_Calls.Add("GetActualParams");
            this.m_Events.ShowParamList += (szFormatDescr, szHandle) => this.m_Calls.Add("ShowParamList");
            this.m_Events.PROStateChanged += NewState => this.m_Calls.Add("PROStateChanged " + NewState);
            this.m_Events.PROState0Changed += NewState => this.m_Calls.Add("PROState0Changed " + NewState);

            this.m_Control.Fire(13, "module", "skb");
            this.m_Control.Fire(14, ignored, ignored, false);
            this.m_Control.Fire(16, "format", "handle");
            this.m_Control.Fire(6, (short)CONST_RUN.P_STOP);
            this.m_Control.Fire(21, (short)CONST_RUN.P_ACTIVE);

            // Each handler records only its own name, so a DispId routed to the wrong member would
            // show a wrong name; P_STOP appears as 4 and P_ACTIVE as 32.
            Assert.Equal(new[] { "SoftKeyBar", "GetActualParams", "ShowParamList", "PROStateChanged 4", "PROState0Changed 32" }, this.m_Calls);
        }

        [Fact]
        public void ByReferenceAnswersReachTheControl()
        {
            this.m_Events.DoAutoLoad += (ref bool DoIt, string Name, short nummer, ref bool DisplayIt) => { DoIt = true; DisplayIt = false; };
            this.m_Events.GetActualParams += (ref string strStructureList, ref string strHandle, bool bChangedOnly) => { strStructureList = "list"; strHandle = "handle"; };

            object[][] answers = this.FireDoAutoLoadAndGetActualParams();

            // DoIt and DisplayIt are both flipped from what was sent, while Name and nummer come
            // back untouched.
            Assert.Equal(new object[] { true, "file", (short)1, false }, answers[0]);
            Assert.Equal(new object[] { "list", "handle", true }, answers[1]);
        }

        [Fact]
        public void SinkOfAnotherEventReturnsTheAnswersAsSent()
        {
            this.m_Events.FindResult += this.OnFindResult;

            object[][] answers = this.FireDoAutoLoadAndGetActualParams();

            // With only a FindResult handler, neither firing runs a handler, and the by-reference
            // slots keep their sent values.
            Assert.Equal(new object[] { false, "file", (short)1, true }, answers[0]);
            Assert.Equal(new object[] { "sent list", "sent handle", true }, answers[1]);
            Assert.Empty(this.m_Calls);
        }

        [Fact]
        public void RemovingOneOfTwoHandlersStopsOnlyThatOne()
        {
            this.m_Events.FindResult += this.OnFindResult;
            this.m_Events.BofMessage += this.OnBofMessage;

            this.m_Events.FindResult -= this.OnFindResult;
            // DispId 35 is FindResult and 37 is BofMessage; only the second still has a handler.
            this.m_Control.Fire(35, (short)1);
            this.m_Control.Fire(37, (short)2);

            Assert.Equal(new[] { "BofMessage 2" }, this.m_Calls);
        }

        [Fact]
        public void SameDelegateAddedTwiceIsCalledTwiceAndNeedsTwoRemoves()
        {
            this.m_Events.BofMessage += this.OnBofMessage;
            this.m_Events.FindResult += this.OnFindResult;
            this.m_Events.FindResult += this.OnFindResult;

            this.m_Control.Fire(35, (short)1);
            this.m_Events.FindResult -= this.OnFindResult;
            this.m_Control.Fire(35, (short)2);
            this.m_Events.FindResult -= this.OnFindResult;
            this.m_Control.Fire(35, (short)3);

            // Two adds give two calls for code 1, one remove leaves one call for code 2, and the
            // second remove leaves none for code 3.
            Assert.Equal(new[] { "FindResult 1", "FindResult 1", "FindResult 2" }, this.m_Calls);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            this.m_Events.FindResult -= this.OnFindResult;
            this.m_Events.FindResult += this.OnFindResult;
            this.m_Events.BofMessage -= this.OnBofMessage;
            // A new lambda is a different delegate from OnFindResult, so this removal leaves
            // OnFindResult in place.
            this.m_Events.FindResult -= (short ResultCode) => { };

            this.m_Control.Fire(35, (short)1);

            Assert.Equal(new[] { "FindResult 1" }, this.m_Calls);
        }

        [Fact]
        public void AfterDisposeNoHandlerIsCalled()
        {
            this.m_Events.FindResult += this.OnFindResult;
            this.m_Events.BofMessage += this.OnBofMessage;

            ((IDisposable)this.m_Events).Dispose();
            this.m_Control.Fire(35, (short)1);
            this.m_Control.Fire(37, (short)2);

            Assert.Empty(this.m_Calls);
        }

        [Fact]
        public void ACollectedProviderNoLongerCallsItsHandlers()
        {
            // Made and dropped undisposed on a thread that then ends, so nothing holds the provider.
            Thread thread = new Thread(() => this.CreateProvider().FindResult += this.OnFindResult);
            thread.Start();
            thread.Join();
            // The collection and the wait let the provider's finalizer run, and its cleanup
            // unadvises the sinks, so the firing below reaches no handler.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            this.m_Control.Fire(35, (short)1);

            Assert.Empty(this.m_Calls);
        }
    }
}
