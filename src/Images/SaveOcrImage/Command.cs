/*
 * MediatR request that wraps one Image, and whose handler returns no value.
 */
using MediatR;

namespace Platform.DocumentImages.Contracts.Images.SaveOcrImage
{
    public record Command(
        Image Image
    ) : IRequest
    {
    }
}
