// Stand-in for the model-transformation contract of the maker's shared platform library, which can't be had here.
namespace TorroZo.Common.ModelTransformation;

/// <summary>
/// An entity that a sync pipeline handles under a stable id.
/// </summary>
public interface ITransformable
{
    string GetTransformationId();
}
