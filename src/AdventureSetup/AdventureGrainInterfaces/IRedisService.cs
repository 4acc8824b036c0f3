/*
 * Declares an empty Orleans grain service contract and a client interface that also implements it.
 */
using Orleans.Services;

namespace AdventureGrainInterfaces
{
    public interface IRedisService : IGrainService
    {
    }

    public interface IRedisServiceClient : IGrainServiceClient<IRedisService>, IRedisService
    {
    }
}
