namespace DalleTo.SIGAPI.Models
{
    /// <summary>
    /// Answer of the catalog add, update and remove calls: Id is the key or rows the repository
    /// gave back.
    /// </summary>
    public class ResponseModelDelete
    {
        public int Id { get; set; }
        public bool IsSuccess { get; set; }
        public bool IsError { get; set; }
        public string Message { get; set; }
    }
}
