/*
 * MediatR query for one page of OCR providers. It carries optional id, publisher and provider-type
 * filters, plus a sort field and a sort direction.
 */
using Core.Contracts;
using MediatR;
namespace Platform.DocumentImages.Contracts.PublisherOcrProviders.GetPage;

public record Query : IPageableRequest, ISortableRequest<Query.SortType>, IRequest<PageableReadOnlyCollection<OcrProvider>>
{
    public IReadOnlyCollection<Guid>     Ids               { get; init; }
    public Guid?                         PublisherId       { get; init; }
    public OcrProviderType?              OcrProviderType   { get; init; }
    /// <summary>
    /// Page and PageCount have public setters, unlike the init-only filters, so they can still be
    /// changed after the query is built.
    /// </summary>
    public uint                          Page              { get; set; }
    public uint                          PageCount         { get; set; }
    /// <summary>
    /// These are explicit interface members, visible only through IPageableRequest: the page size
    /// may run from 1 to 1000, and 100 is the default.
    /// </summary>
    uint                                 IPageableRequest.MinPageCount       => 1;
    uint                                 IPageableRequest.MaxPageCount       => 1000;
    uint                                 IPageableRequest.DefaultPageCount   => 100;
    public SortType                      SortBy            { get; set; }
    public SortDirectionType             SortDirection     { get; set; }

    public enum SortType
    {
        CreatedAt,
        UpdatedAt,
    }

}
