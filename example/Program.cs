/*
 * Drives the editor control's events against the stub control. Main builds the event provider over
 * the control the way the runtime does on a cast, hooks four events, fires them by DispId through
 * the control and prints what each handler saw. By-reference answers come back in the same object
 * arrays given to Fire, so they are read from those arrays afterwards. A removed handler, and then
 * a disposed provider, show which later firings still reach code.
 */
namespace Example
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using PrimaryInterOp.xedit;
    using Stubs;

    static class Program
    {
        static void OnFindResult(short ResultCode)
        {
            // Turns the code back into a constant name; First throws if no FIND_ or REPLACE_
            // constant has this value.
            FieldInfo code = typeof(CONST_FIND).GetFields().First(f => (f.Name.StartsWith("FIND_") || f.Name.StartsWith("REPLACE_")) && (int)f.GetValue(null) == ResultCode);
            Console.WriteLine("FindResult: " + code.Name);
        }

        static void OnPROStateChanged(short NewState)
        {
            // P_STOP (4) is not PROG_RUN but shares a bit with PROG_STOP, so it prints stopped;
            // PROG_RUN, equal to P_ACTIVE (32), prints running.
            string state = NewState == CONST_RUN.PROG_RUN ? "running" : (NewState & CONST_RUN.PROG_STOP) != 0 ? "stopped" : "not selected";
            Console.WriteLine("PROStateChanged: " + NewState + ", " + state);
        }

        static void Main()
        {
            XeditControl control = new XeditControl();
            // The runtime creates this provider when a control object is cast to _DXeditEvents_Event.
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DXeditEvents_Event), typeof(ComEventInterfaceAttribute));
            // The provider type is internal, hence the NonPublic flag; the control is its only
            // constructor argument.
            _DXeditEvents_Event events = (_DXeditEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);

            events.FindResult += OnFindResult;
            events.PROStateChanged += OnPROStateChanged;
            events.DoAutoLoad += (ref bool DoIt, string Name, short nummer, ref bool DisplayIt) =>
            {
                Console.WriteLine("DoAutoLoad: " + Name + " " + nummer);
                DoIt = true;
            };
            events.GetActualParams += (ref string strStructureList, ref string strHandle, bool bChangedOnly) =>
            {
                strStructureList = "R1;R2";
                strHandle = "H42";
            };

            control.Fire(35, (short)CONST_FIND.REPLACE_REPLACEDALL);
            control.Fire(6, (short)CONST_RUN.P_STOP);
            // Slots follow DoIt, Name, nummer, DisplayIt; nummer must be a boxed short, because
            // reflection will not narrow an int.
            object[] autoLoad = { false, "MAIN.SRC", (short)3, false };
            control.Fire(27, autoLoad);
            Console.WriteLine("Control got DoIt=" + autoLoad[0] + ", DisplayIt=" + autoLoad[3]);
            object[] actualParams = { "", "", true };
            control.Fire(14, actualParams);
            Console.WriteLine("Control got strStructureList=" + actualParams[0] + ", strHandle=" + actualParams[1]);

            events.FindResult -= OnFindResult;
            control.Fire(35, (short)CONST_FIND.FIND_FOUND);
            control.Fire(6, (short)CONST_RUN.PROG_RUN);
            Console.WriteLine("FindResult handler removed; PROStateChanged still handled.");

            ((IDisposable)events).Dispose();
            control.Fire(6, (short)CONST_RUN.P_END);
            Console.WriteLine("Provider disposed; no handler called.");
        }
    }
}
