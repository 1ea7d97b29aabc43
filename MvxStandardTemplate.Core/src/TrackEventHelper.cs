/*
 * Sends one string to an Azure Event Hub as a UTF-8 event, opening a new producer for each call
 * and closing it afterwards.
 */
using Azure.Messaging.EventHubs;
using Azure.Messaging.EventHubs.Producer;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Core
{
    public class TrackEventHelper
    {

        /// <summary>
        /// Shared by every call once created; it selects AMQP over WebSockets with no proxy.
        /// </summary>
        static EventHubProducerClientOptions options;

        public static async Task TrackBase(string data, String endpoint, String eventhub)
        {
            // These settings are built on the first call, and later calls reuse them.
            if (options == null)
            {
                var clientOptions = new EventHubProducerClientOptions
                {
                    ConnectionOptions = new EventHubConnectionOptions
                    {
                        TransportType = EventHubsTransportType.AmqpWebSockets,
                        Proxy = null
                    }
                };
                options = clientOptions;
            }

            EventHubProducerClient producer = null;
            // This overload treats endpoint as the connection string and eventhub as the hub name.
            producer = new EventHubProducerClient(endpoint, eventhub, options);
            try
            {
                using EventDataBatch eventBatch = await producer.CreateBatchAsync();
                // The batch carries only this one event.
                eventBatch.TryAdd(new EventData(Encoding.UTF8.GetBytes(data)));
                await producer.SendAsync(eventBatch);
            }
            finally
            {
                if (producer != null)
                {
                    // Disposing closes the connection even if creating the batch or sending
                    // throws, and the exception still propagates.
                    await producer.DisposeAsync();
                }
            }
        }
    }
}
