// Stand-in for the Java library com.belvitia.api: analytics events, stored in the context's
// analytics store (in memory) and uploaded to the configuration's analytics URL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;

namespace com.belvitia.api
{
    public sealed class AnalyticsClient
    {
        const string CrashEventName = "crash";

        readonly android.content.Context context;

        public AnalyticsClient(android.content.Context context)
        {
            this.context = context;
        }

        public void sendEvent(Configuration configuration, string eventName, string sessionId, string integration, Authorization authorization) =>
            sendEvent(configuration, eventName, sessionId, integration, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), authorization);

        /// <summary>
        /// Runs the two works that the WORK_NAME constants name: the write stores the event, whose
        /// id is returned; the upload sends the stored events and deletes those that it sent.
        /// </summary>
        public java.util.UUID sendEvent(Configuration configuration, string eventName, string sessionId, string integration, long timestamp, Authorization? authorization)
        {
            var writeId = writeAnalyticsToDb(eventName, timestamp);
            uploadAnalytics(configuration, sessionId, integration, authorization);
            return writeId;
        }

        public void reportCrash(android.content.Context context, string sessionId, string integration, Authorization? authorization) =>
            reportCrash(context, sessionId, integration, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), authorization);

        /// <summary>
        /// Sends a crash event as sendEvent does, with the configuration fetched for the
        /// authorization; without one, the crash is stored for a later upload.
        /// </summary>
        public void reportCrash(android.content.Context context, string sessionId, string integration, long timestamp, Authorization? authorization)
        {
            if (authorization == null) {
                writeAnalyticsToDb(CrashEventName, timestamp);
                return;
            }
            Configuration.fetch(authorization, (configuration, error) => {
                if (configuration != null)
                    sendEvent(configuration, CrashEventName, sessionId, integration, timestamp, authorization);
                else
                    writeAnalyticsToDb(CrashEventName, timestamp);
            });
        }

        java.util.UUID writeAnalyticsToDb(string eventName, long timestamp)
        {
            new AnalyticsEventDao_Impl(context).insertEvent(new AnalyticsEvent(eventName, timestamp));
            return java.util.UUID.randomUUID();
        }

        void uploadAnalytics(Configuration configuration, string sessionId, string integration, Authorization? authorization)
        {
            var dao = new AnalyticsEventDao_Impl(context);
            var events = dao.getAllEvents();
            if (events.Count == 0 || !configuration.isAnalyticsEnabled() || authorization == null)
                return;
            var body = new JsonObject {
                ["analytics"] = new JsonArray(events.Cast<AnalyticsEvent>().Select(e => (JsonNode)new JsonObject { ["kind"] = e.getName(), ["timestamp"] = e.getTimestamp() }).ToArray()),
                ["_meta"] = new JsonObject { ["sessionId"] = sessionId, ["integrationType"] = integration },
            };
            Http.send(HttpMethod.Post, new Uri(configuration.getAnalyticsUrl()!), body.ToJsonString(), authorization, (response, error) => {
                if (error == null)
                    dao.deleteEvents(events);
            });
        }
    }

    public class AnalyticsEvent
    {
        public int id;
        readonly string name;
        readonly long timestamp;

        public AnalyticsEvent(string name, long timestamp)
        {
            this.name = name;
            this.timestamp = timestamp;
        }

        public string getName() => name;

        public long getTimestamp() => timestamp;
    }

    /// <summary>
    /// The DAO over the context's analytics store; an inserted event gets the next id.
    /// </summary>
    public sealed class AnalyticsEventDao_Impl
    {
        sealed class Store
        {
            public readonly List<AnalyticsEvent> events = new();
            public int lastId;
        }

        static readonly ConditionalWeakTable<android.content.Context, Store> stores = new();

        readonly Store store;

        public AnalyticsEventDao_Impl(android.content.Context context)
        {
            store = stores.GetValue(context, _ => new Store());
        }

        public void insertEvent(AnalyticsEvent e)
        {
            lock (store) {
                e.id = ++store.lastId;
                store.events.Add(e);
            }
        }

        public java.util.List getAllEvents()
        {
            var all = new java.util.ArrayList();
            lock (store)
                all.AddRange(store.events);
            return all;
        }

        public void deleteEvents(java.util.List events)
        {
            var ids = events.Cast<AnalyticsEvent>().Select(e => e.id).ToHashSet();
            lock (store)
                store.events.RemoveAll(e => ids.Contains(e.id));
        }
    }
}
