namespace DalleTo.SIGAPI.Models
{
    /// <summary>
    /// Answer of every service call: Result with IsSuccess and the messages for the web page
    /// (Message), the mobile app (MessageApp) and the warehouse screens (GarmeLio). A procedure's
    /// own message comes back in ErrorMostrarGARVOVAN.
    /// </summary>
    public class ResponseModel<T>
    {
        public T Result { get; set; }
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
        public string MessageApp { get; set; }
        public string GarmeLio { get; set; }
        public string ErrorMostrarGARVOVAN { get; set; }
    }
}
