namespace SelnoMex
{
    /// <summary>
    /// Hands the one HotWire device that FormHW found to the ESC screen, and lets the screen hand control back
    /// to FormHW when it closes.
    /// </summary>
    public class StateManager
    {
        private CommDevice _commDev;
        private FormHW _formHW;

        public StateManager(CommDevice cd)
        {
            _commDev = cd;
        }

        public void AddFormReference(FormHW f)
        {
            _formHW = f;
        }

        public FormHW GetFormReference()
        {
            return _formHW;
        }

        public CommDevice GetCommDev()
        {
            return _commDev;
        }
    }
}
