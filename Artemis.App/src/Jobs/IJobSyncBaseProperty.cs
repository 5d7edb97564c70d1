/*
 * Declares static abstract members that each job type supplies as type-level metadata: its Quartz
 * JobKey, a description, whether it needs internet, whether it is stored durably, and a test for
 * whether it subscribes to a tag. Generic code constrained on this interface, such as
 * EnsureJobAsync<T>, can read these values from the type parameter without an instance.
 */
using Microsoft.Extensions.Logging;
using Quartz;
using System;
using Environment = System.Environment;

namespace Artemis.App.Jobs
{
    interface IJobSyncBaseProperty
    {
        static abstract JobKey JobKey { get; }
        static abstract string JobDescription { get; }
        static abstract bool JobIsInternetRequired { get; }
        static abstract bool JobUseStoreDurably { get; }
        static abstract bool SubscribeJobTag(string jobTag);        
    }
}
