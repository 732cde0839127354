/*
 * MediatR request that names one OCR provider by Id and whose handler returns no value.
 */
using MediatR;
namespace Platform.DocumentImages.Contracts.PublisherOcrProviders.DeleteById;

public record Command(Guid Id) : IRequest;
