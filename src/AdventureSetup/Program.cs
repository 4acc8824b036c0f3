/*
 * Runs an Orleans silo on localhost until Enter is pressed. A "step" argument pauses for Enter
 * first. Startup order matters: server config is loaded from ServerConfig.xml, NLog is set up from
 * it, and static tables load before the silo is built. The silo hosts the Redis grain service and
 * the "NtfMsg" stream provider. Once running, its grain factory is stored in GrainHelp.
 */
using Config;
using System;
using System.Net;
using Microsoft.Extensions.DependencyInjection;
using Orleans;
using Orleans.Configuration;
using Orleans.Hosting;
using StaticData;
using GameLib;
using AdventureGrainInterfaces;
using Microsoft.Extensions.Logging;
using NLog.Extensions.Logging;
using AdventureService;
using Orleans.Streams;

namespace AdventureSetup
{
    class Program
    {
        static int Main(string[] args)
        {
            foreach (var str in args)
            {
                // Each "step" argument prompts once, so repeating it pauses repeatedly.
                if (str.Equals("step"))
                {
                    Console.WriteLine("press Enter to start......");
                    Console.ReadLine();
                    Console.WriteLine("AdventureSetup startup......");
                }
            }

            // load global config
            ServerConfig cfg = new ServerConfig();
            cfg.Load("ServerConfig.xml");
            ConfigureNLog(cfg.logCfg);

            //load static tables
            if (!StaticData.StaticDataMgr.GetInstance().Init())
            {
                Console.WriteLine("读取静态表失败......");
                Console.ReadLine();
                // A failed table load still exits with 0, the same code as a normal shutdown.
                return 0;
            }

            var host = new SiloHostBuilder()
            .UseLocalhostClustering()
            .Configure<ClusterOptions>(options =>
            {
                options.ClusterId = "dev";
                options.ServiceId = "AdventureApp";
            })
            .Configure<EndpointOptions>(options => options.AdvertisedIPAddress = IPAddress.Loopback)
            .ConfigureLogging(logging => logging.AddNLog())
            .ConfigureServices(services =>
            {
                // RedisService is registered both as the IRedisService singleton and as a grain
                // service.
                services.AddSingleton<IRedisService, RedisService>().AddGrainService<RedisService>().AddSingleton<IRedisServiceClient, RedisServiceClient>();
            })
            .AddMemoryGrainStorage("PubSubStore")
            .AddSimpleMessageStreamProvider("NtfMsg")
            .Build();

            host.StartAsync().Wait();
            // This runs only after StartAsync completes, and the factory comes from the host's
            // services.
            GrainHelp.GrainFactory = host.Services.GetService<IGrainFactory>();

            // This blocks the main thread, then stops the silo synchronously.
            Console.ReadLine();
            host.StopAsync().Wait();
            return 0;
        }

        private static void ConfigureNLog(LogConfig configIn)
        {
            NLogExtension.ConfigureNLog(configIn);
        }
    }
}
