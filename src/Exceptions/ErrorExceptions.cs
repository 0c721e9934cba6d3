/*
 * Two business exceptions, each pairing a fixed error code with a message built from the given
 * name.
 */
using Volo.Abp;

namespace QuaviNia.XTime.Module.Exceptions;

public class DataNotExistsErrorException(string name)
    : BusinessException("Module:DataNotExists", $"The {name} does not exist");

public class CurrentTenantCantUseThisModuleErrorException(string name)
    : BusinessException("Module:CurrentTenantCantUseThisModule", $"The current tenant can't use these {name}");
