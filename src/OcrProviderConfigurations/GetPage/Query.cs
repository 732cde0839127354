using Core.Contracts;
using MediatR;

namespace Platform.DocumentImages.Contracts.OcrProviderConfigurations.GetPage;

/// <summary>
/// The page size limits are explicit interface members, so they are reachable only through
/// IPageableRequest. They declare that PageCount stays within 1 to 1000 and defaults to 100.
/// </summary>
public record Query : IPageableRequest,
    ISortableRequest<Query.SortType>,
    IRequest<PageableReadOnlyCollection<ProviderConfiguration>>
{
    /// <summary>
    /// Тип конфигурации.
    /// </summary>
    public ConfigurationType? Type { get; init; }

    /// <summary>
    /// Номер страницы.
    /// </summary>
    public uint Page { get; set; }

    /// <summary>
    /// Размер страницы.
    /// </summary>
    public uint PageCount { get; set; }

    /// <inheritdoc/>
    uint IPageableRequest.MinPageCount => 1;

    /// <inheritdoc/>
    uint IPageableRequest.MaxPageCount => 1000;

    /// <inheritdoc/>
    uint IPageableRequest.DefaultPageCount => 100;

    /// <summary>
    /// Поле, по которому выполняется сортировка.
    /// </summary>
    public SortType SortBy { get; set; }

    /// <summary>
    /// Направление сортировки.
    /// </summary>
    public SortDirectionType SortDirection { get; set; }

    /// <summary>
    /// The values are fixed at 0 and 1. An unset SortBy is therefore CreatedAt.
    /// </summary>
    public enum SortType
    {
        /// <summary>
        /// Создана.
        /// </summary>
        CreatedAt = 0,
        /// <summary>
        /// Обновлена.
        /// </summary>
        UpdatedAt = 1,
    }
}
