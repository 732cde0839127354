/*
 * Carries the filter, paging and sorting values for a MediatR request whose handler returns a
 * pageable read-only collection of ResultElement. The nullable filters and strings can be left
 * unset.
 */
using Core.Contracts;
using MediatR;
using Platform.DocumentImages.Contracts.PublisherOcrProviders;

namespace Platform.DocumentImages.Contracts.ImageRequests.GetPage
{
    public record Query : IPageableRequest, ISortableRequest<SortType>, IRequest<PageableReadOnlyCollection<ResultElement>>
    {
        public ImageStatus? Status { get; init; }

        public Guid? PublisherId { get; init; }

        public OcrProviderType? OcrProviderType { get; init; }

        public string CustomerId { get; init; }

        public string LocalityId { get; init; }

        public string LanguageId { get; init; }

        public ImageIssueType? IssueType { get; init; }
        
        public string[] FraudLevels { get; init; }
        
        public Guid? DocumentId { get; init; }
        
        public string ScanId { get; init; }

        /// <summary>
        /// Page and PageCount have setters, unlike the init-only filters, so they can still be
        /// changed after the record is built.
        /// </summary>
        public uint Page { get; set; }

        public uint PageCount { get; set; }

        /// <summary>
        /// These explicit implementations return 1, 1000 and 100, and are reachable only through an
        /// IPageableRequest reference.
        /// </summary>
        uint IPageableRequest.MinPageCount => 1;

        uint IPageableRequest.MaxPageCount => 1000;

        uint IPageableRequest.DefaultPageCount => 100;
        
        public SortType SortBy { get; set; }
        
        public SortDirectionType SortDirection { get; set; }
    }
}
