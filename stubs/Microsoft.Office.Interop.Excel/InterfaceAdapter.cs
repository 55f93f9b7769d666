// Stands in for Excel's COM objects behind the interop interfaces that the program declares itself
// (Range, Borders, Border in Microsoft.Office.Interop.Excel): a proxy of such an interface whose
// calls go to the same-named members of this library's range objects (an indexer "_Default" goes
// to this[...]), and whose interface-typed results are wrapped the same way.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Microsoft.Office.Interop.Excel
{
    internal class InterfaceAdapter : RealProxy
    {
        readonly Type interfaceType;
        readonly object target;

        InterfaceAdapter(Type interfaceType, object target) : base(interfaceType)
        {
            this.interfaceType = interfaceType;
            this.target = target;
        }

        internal static object Wrap(Type interfaceType, object target)
        {
            if (target == null || interfaceType.IsInstanceOfType(target)) return target;
            return new InterfaceAdapter(interfaceType, target).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo called = (MethodInfo)call.MethodBase;
            try
            {
                string name = called.DeclaringType == typeof(object) ? called.Name : call.MethodName.Replace("_Default", "Item");
                MethodInfo method = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == call.ArgCount);
                if (method == null) throw new MissingMethodException(target.GetType().Name, call.MethodName);
                ParameterInfo[] parameters = method.GetParameters();
                object[] args = new object[call.ArgCount];
                for (int i = 0; i < args.Length; i++)
                {
                    object arg = call.GetArg(i);
                    // Reflection reads Type.Missing as "use the default", which these members do not declare
                    if (arg == Type.Missing) arg = null;
                    args[i] = arg is Enum && parameters[i].ParameterType != arg.GetType() && parameters[i].ParameterType != typeof(object)
                        ? Convert.ChangeType(arg, parameters[i].ParameterType) : arg;
                }
                object result = method.Invoke(target, args);
                if (called.ReturnType.IsInterface) result = Wrap(called.ReturnType, result);
                // a cell of a range is a range again
                else if (result is CellRange && called.ReturnType == typeof(object)) result = Wrap(interfaceType, result);
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException ex)
            {
                return new ReturnMessage(ex.InnerException, call);
            }
            catch (Exception ex)
            {
                return new ReturnMessage(ex, call);
            }
        }
    }
}
