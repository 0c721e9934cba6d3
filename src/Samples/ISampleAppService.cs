/*
 * Sample service contract; the tests expect both methods to return Value 42.
 */
namespace QuaviNia.XTime.Module.Samples;

public interface ISampleAppService
{
    Task<SampleDto> GetAsync();

    Task<SampleDto> GetAuthorizedAsync();
}

public class SampleDto
{
    public int Value { get; set; }
}
