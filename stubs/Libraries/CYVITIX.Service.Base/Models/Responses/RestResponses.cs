// Stand-in for the outside library CYVITIX.Service.Base: the bodies the REST controllers answer with.
namespace CYVITIX.Service.Base.Models.Responses;

public class ObjectResponse<T>
{
    public ObjectResponse(T data)
    {
        Data = data;
    }

    public T Data { get; set; }
}

public class ListResponse<T>
{
    public ListResponse(T[] data, PaginationData pagination = null)
    {
        Data = data;
        Pagination = pagination;
    }

    public T[] Data { get; set; }

    public PaginationData Pagination { get; set; }
}

public class SuccessResponse : GrpcResponse
{
    public bool Success { get; set; } = true;
}
