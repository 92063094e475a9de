// Stand-in for the IDE's extended script object (a host program, not rebuilt): a script's attribute lookup goes to the base object, then to each extension.
namespace PELTELOR.ElreVia.Host.Scripting
{
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using Microsoft.Scripting.Hosting;
    using PELTELOR.ElreVia.ScriptEngine;

    internal sealed class ExtendedObject<T> : DynamicObject, IExtendedObject<T> where T : IBaseObject<T>
    {
        private readonly ObjectOperations _operations;

        internal ExtendedObject(T baseObject, IEnumerable<IObjectExtender> extenders, ObjectOperations operations)
        {
            BaseObject = baseObject;
            _operations = operations;
            Extensions = extenders.Where(e => e.ExtendableTypes.Any(t => t.IsInstanceOfType(baseObject)))
                .SelectMany(e => e.GetExtensions(this)).ToList();
        }

        public T BaseObject { get; }

        public IEnumerable<object> Extensions { get; }

        private IEnumerable<object> Targets => new object[] { BaseObject }.Concat(Extensions);

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            foreach (var target in Targets)
                if (_operations.TryGetMember(target, binder.Name, out result))
                    return true;
            result = null;
            return false;
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            foreach (var target in Targets)
                if (_operations.ContainsMember(target, binder.Name))
                {
                    _operations.SetMember(target, binder.Name, value);
                    return true;
                }
            return false;
        }

        public override IEnumerable<string> GetDynamicMemberNames()
        {
            return Targets.SelectMany(_operations.GetMemberNames).Distinct();
        }

        public override bool TryBinaryOperation(BinaryOperationBinder binder, object arg, out object result)
        {
            result = binder.Operation == ExpressionType.Equal ? Equals(arg) : binder.Operation == ExpressionType.NotEqual ? !Equals(arg) : (object)null;
            return result != null;
        }

        public override bool Equals(object obj)
        {
            return obj is ExtendedObject<T> other && Equals(BaseObject, other.BaseObject);
        }

        public override int GetHashCode()
        {
            return BaseObject.GetHashCode();
        }

        public override string ToString()
        {
            return BaseObject.ToString();
        }
    }
}
