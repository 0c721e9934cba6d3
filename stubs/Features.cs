// Stand-in for IFeatureChecker of Volo.Abp.Features, which NuGet doesn't serve here; nothing calls it yet.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Features;

public interface IFeatureChecker;

public class FeatureChecker : IFeatureChecker, ITransientDependency;
