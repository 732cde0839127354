/*
 * Parameterless MediatR request answered with a Response of publisher identifiers.
 */
using MediatR;

namespace Platform.DocumentImages.Contracts.PreliminaryRecognition.GetPublishers;

public sealed record Query : IRequest<Response>;
