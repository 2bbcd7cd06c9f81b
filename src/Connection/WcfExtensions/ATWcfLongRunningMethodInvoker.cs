using System.ServiceModel.Dispatcher;
using CALBEREL.Atlas.HealthManagement;

namespace CALBEREL.Atlas.Connection.WcfExtensions
{
    /// <summary>
    /// This method invoker  guesses that the method will run for some time. 
    /// All calls will update the call counter in the ATHealthManager
    /// </summary>
    public class ATWcfLongRunningMethodInvoker : IOperationInvoker
    {
        private readonly IOperationInvoker m_originalInvoker;
        private readonly IATHealthManager m_healthManager;

        public ATWcfLongRunningMethodInvoker(IOperationInvoker a_originalInvoker)
        {
            m_originalInvoker = a_originalInvoker;
            // May yield null; the null-conditional calls in Increment and Decrement then skip
            // counting entirely.
            m_healthManager = ATHealthManagementServices.GetHealthManager();
        }


       // if the user is using a different calling mechanism than coding wcf clients
       // we have to workaround the problem that opertation timeouts will not be respected 
       // unless inputs are specified while invoking and outputs are specified too. further info:
       // https://msdn.microsoft.com/en-us/library/ms731177(v=vs.110).aspx
       public object[] AllocateInputs()
        {
            return m_originalInvoker.AllocateInputs();
        }

        public object Invoke(object instance, object[] inputs, out object[] outputs)
        {
            try
            {
                // Increment sits inside the try so the finally always balances it, and because
                // both helpers swallow their own failures, counting never changes the call's
                // result.
                Increment();
                return m_originalInvoker.Invoke(instance, inputs, out outputs);
            }
            finally
            {
                Decrement();
            }
        }

        public System.IAsyncResult InvokeBegin(object instance, object[] inputs, System.AsyncCallback callback, object state)
        {
            // On success the counter stays raised until InvokeEnd decrements it; only a throwing
            // InvokeBegin is undone here.
            Increment();
            try
            {
                return m_originalInvoker.InvokeBegin(instance, inputs, callback, state);
            }
            catch
            {
                Decrement();
                throw;
            }
        }


        public object InvokeEnd(object instance, out object[] outputs, System.IAsyncResult result)
        {
            try
            {
                return m_originalInvoker.InvokeEnd(instance, out outputs, result);
            }
            finally
            {
                // Pairs with the increment of a successful InvokeBegin, whether InvokeEnd returns
                // or throws.
                Decrement();
            }
        }

        public bool IsSynchronous
        {
            get { return m_originalInvoker.IsSynchronous; }
        }

        /// <summary>
        /// helper to locally encapsulate a try catch block.
        /// </summary>
        private void Increment()
        {
            try
            {
                m_healthManager?.IncrementPendingLongRunningWcfCalls();
            }
            catch
            {
                // an exception during recording of the atlas callcounties is ignored
                // they are not important enough to break the application
            }
        }

        /// <summary>
        /// helper to locally encapsulate a try catch block.
        /// </summary>
        private void Decrement()
        {
            try
            {
                m_healthManager?.DecrementPendingLongRunningWcfCalls();
            }
            catch
            {
                // an exception during recording of the atlas callcounties is ignored
                // they are not important enough to break the application
            }
        }
    }
}
