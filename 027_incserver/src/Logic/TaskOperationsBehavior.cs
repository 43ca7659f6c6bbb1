using System;
using System.IO;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading.Tasks;

namespace inc_server.Logic
{
    /// <summary>
    /// Lets the contract's task-returning operations (Task&lt;Stream&gt;) run on a WCF that does not know the
    /// task-based pattern (Mono's): there such an operation's reply is the Task itself, so here its reply type is
    /// made the task's result type and its invoker hands on the task's result. Where WCF knows the pattern (.NET),
    /// the reply type already is the result type and nothing is changed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class TaskOperationBehaviorAttribute : Attribute, IOperationBehavior
    {
        /// <summary>Called before the reply formatter is made from the description.</summary>
        public void Validate(OperationDescription operationDescription)
        {
            var returnValue = operationDescription.Messages.Count > 1 ? operationDescription.Messages[1].Body.ReturnValue : null;
            if (returnValue != null && isTask(returnValue.Type))
                returnValue.Type = returnValue.Type.GetGenericArguments()[0];
        }

        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            if (operationDescription.SyncMethod != null && isTask(operationDescription.SyncMethod.ReturnType))
                dispatchOperation.Invoker = new TaskResultInvoker(dispatchOperation.Invoker);
        }

        private static bool isTask(Type type) => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>);

        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters) { }
        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation) { }

        private class TaskResultInvoker : IOperationInvoker
        {
            private readonly IOperationInvoker _inner;

            public TaskResultInvoker(IOperationInvoker inner)
            {
                _inner = inner;
            }

            public bool IsSynchronous => true;

            public object[] AllocateInputs() => _inner.AllocateInputs();

            public object Invoke(object instance, object[] inputs, out object[] outputs)
            {
                var task = (Task)_inner.Invoke(instance, inputs, out outputs);
                return task?.GetType().GetProperty("Result").GetValue(task);
            }

            public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state) => throw new NotSupportedException();

            public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result) => throw new NotSupportedException();
        }
    }
}
