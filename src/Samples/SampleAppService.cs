/*
 * Sample service whose two methods both return a SampleDto with the fixed Value 42. Only the
 * second needs an authenticated caller, through [Authorize] with no policy.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.Module.Samples;

public class SampleAppService : ModuleAppService, ISampleAppService
{
    public Task<SampleDto> GetAsync()
    {
        return Task.FromResult(
            new SampleDto
            {
                Value = 42
            });
    }

    [Authorize]
    public Task<SampleDto> GetAuthorizedAsync()
    {
        return Task.FromResult(
            new SampleDto
            {
                Value = 42
            });
    }
}
