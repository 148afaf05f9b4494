/*
 * Ascending or descending order; Asc is zero, the default value.
 */
namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

public enum SortOrder
{
    Asc,
    Desc
}
