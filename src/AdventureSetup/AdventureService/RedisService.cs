/*
 * Implements the empty contract as an Orleans GrainService hosted by the silo, and a matching
 * client that resolves its dependencies from the service provider.
 */
using System;
using AdventureGrainInterfaces;
using Microsoft.Extensions.Logging;
using Orleans.Core;
using Orleans.Runtime;
using Orleans.Runtime.Services;

namespace AdventureService
{
    public class RedisService : GrainService, IRedisService
    {
        /// <summary>
        /// The service holds no state and only passes its identity, silo and logger factory to the
        /// base.
        /// </summary>
        public RedisService(IGrainIdentity grainId, Silo silo, ILoggerFactory loggerFactory) : base(grainId, silo, loggerFactory)
        {
        }
    }

    public class RedisServiceClient : GrainServiceClient<IRedisService>, IRedisServiceClient
    {
        public RedisServiceClient(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }
    }
}
