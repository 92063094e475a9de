/*
 * Stub<T> is built on .NET remoting's RealProxy. New hands out the transparent proxy, and every
 * call made on it arrives in Invoke as a message. Invoke answers the identity calls GetHashCode
 * and Equals itself and throws for any other method, so a stub can act as a distinct key or list
 * entry.
 */
namespace PELTELOR.ElreVia.Tests.SubversionIntegration
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;

    /// <summary>
    /// Distinct instances of an interface without implementing its members (others may add some).
    /// </summary>
    internal sealed class Stub<T> : RealProxy
    {
        private Stub() : base(typeof(T)) { }

        /// <summary>
        /// A new proxy object is made on each call, so no two results are the same instance.
        /// </summary>
        public static T New() => (T)new Stub<T>().GetTransparentProxy();

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            switch (call.MethodName)
            {
                // RuntimeHelpers.GetHashCode ignores overrides and gives the hash of this proxy
                // object's identity, which stays the same for as long as the stub lives.
                case "GetHashCode": return new ReturnMessage(RuntimeHelpers.GetHashCode(this), null, 0, null, call);
                // The result is true only when the argument is this stub's own transparent proxy,
                // so any two separate stubs compare unequal.
                case "Equals": return new ReturnMessage(ReferenceEquals(call.Args[0], GetTransparentProxy()), null, 0, null, call);
                // The exception is carried back in the return message, so the caller sees a
                // NotSupportedException that names the method.
                default: return new ReturnMessage(new NotSupportedException(call.MethodName), call);
            }
        }
    }
}
