/*
 * Keeps a registry of health clients indexed by the resources they declare: resource kind, then
 * resource name, then the clients needing that resource. Alongside it are a flat bag of all
 * declared resources and a per-client-name list of them. The nested index and the client list are
 * read and changed under the _sync lock, while the stopped flag has its own lock. For a set of
 * resource snapshots it can also build admin alert mail text split into database and hard disc
 * entries. UnscheduleCheckResult pairs whether an unscheduled check is due with that mail data.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CALBEREL.Atlas.HealthManagement;

namespace CALBEREL.Atlas
{
    public class HealthClients
    {
        /// <summary>
        /// Set by Stop and read through its own lock, so callers can poll it without waiting on
        /// _sync while clients are being stopped.
        /// </summary>
        public bool IsStopped
        {
            get
            {
                lock (_syncIsStopped) { return _isStopped; }
            }
            private set
            {
                lock (_syncIsStopped) { _isStopped = value; }
            }
        }

        private readonly object _sync = new object();
        private readonly object _syncIsStopped = new object();
        private readonly IHardDiscServices _hardDiscServices;
        /// <summary>
        /// Maps kind to resource name to clients. A client appears at most once per name list
        /// because Add checks before inserting.
        /// </summary>
        public readonly Dictionary<ATHealthResourceKind, Dictionary<string, List<IATHealthClient>>> ResourceKindToClient;
        public readonly List<IATHealthClient> Clients;

        /// <summary>
        /// Add appends to this bag, and UpdateRequiredResources swaps in a fresh bag holding only
        /// the resources of clients that allow clean-up.
        /// </summary>
        public ConcurrentBag<ATHealthResource> RequiredResources;
        /// <summary>
        /// Keyed by client name, not instance, so two clients sharing a name share one list.
        /// </summary>
        public ConcurrentDictionary<string, List<ATHealthResource>> ClientNamesToRequiredResources;

        private bool _isStopped;

        /// <summary>
        /// Uses HardDiscServices; the other constructor accepts any IHardDiscServices.
        /// </summary>
        public HealthClients() : this(new HardDiscServices()) { }

        public HealthClients(IHardDiscServices hardDiscServices)
        {
            _hardDiscServices = hardDiscServices;
            ResourceKindToClient = new Dictionary<ATHealthResourceKind, Dictionary<string, List<IATHealthClient>>>();
            Clients = new List<IATHealthClient>();
            RequiredResources = new ConcurrentBag<ATHealthResource>();
            ClientNamesToRequiredResources = new ConcurrentDictionary<string, List<ATHealthResource>>();
            IsStopped = false;
        }

        /// <summary>
        /// Throws InvalidOperationException when the client declares no resources. Adding the same
        /// client again appends its resources to the bag and the name list a second time, while the
        /// index and Clients stay deduplicated.
        /// </summary>
        public void Add(IATHealthClient healthClient)
        {
            List<ATHealthResource> requiredResources = healthClient.GetRequiredResources().ToList();
            if (requiredResources == null || requiredResources.Count == 0)
            {
                throw new InvalidOperationException(
                    $"Der Aufruf IATHealthClient.GetRequiredResources() am Client '{healthClient.Name}' liefert keine Information über die benötigten Ressourcen");
            }

            lock (_sync)
            {
                requiredResources.ForEach(resource =>
                {
                    // Order matters here: each check indexes the level that the previous step
                    // created, so a missing kind or name must exist before the deeper lookup runs.
                    if (IsMissingResourceKind(resource.ResourceKind))
                    {
                        AddResourceKind(resource.ResourceKind);
                    }

                    if (IsMissingResourceName(resource.ResourceKind, resource.Name))
                    {
                        AddResourceName(resource);
                    }

                    if (IsClientMissing(resource, healthClient))
                    {
                        AddClient(resource, healthClient);
                    }
                    RequiredResources.Add(resource);
                    // AddOrUpdate either starts a list holding this resource or appends to the
                    // client's existing list in place.
                    ClientNamesToRequiredResources.AddOrUpdate(healthClient.Name, name => new List<ATHealthResource>() { resource }, (name, list) => { list.Add(resource); return list; });
                });

                // Contains uses the client's equality, so the same instance registered twice is
                // stored once.
                if (!Clients.Contains(healthClient))
                {
                    Clients.Add(healthClient);
                }
            }
        }


        private bool IsMissingResourceKind(ATHealthResourceKind resourceKind)
        {
            return !ResourceKindToClient.ContainsKey(resourceKind);
        }

        private void AddResourceKind(ATHealthResourceKind resourceKind)
        {
            ResourceKindToClient.Add(resourceKind, new Dictionary<string, List<IATHealthClient>>());
        }

        private bool IsMissingResourceName(ATHealthResourceKind resourceKind, string resName)
        {
            return !ResourceKindToClient[resourceKind].ContainsKey(resName);
        }

        private void AddResourceName(ATHealthResource resource)
        {
            ResourceKindToClient[resource.ResourceKind].Add(resource.Name, new List<IATHealthClient>());
        }

        private bool IsClientMissing(ATHealthResource resource, IATHealthClient client)
        {
            return !ResourceKindToClient[resource.ResourceKind][resource.Name].Contains(client);
        }

        private void AddClient(ATHealthResource resource, IATHealthClient client)
        {
            ResourceKindToClient[resource.ResourceKind][resource.Name].Add(client);
        }

        /// <summary>
        /// Returns the clients for each (kind, name) pair in request order and silently skips
        /// unknown pairs. A client registered under several requested pairs appears once per pair.
        /// </summary>
        public List<IATHealthClient> GetByResource(List<Tuple<ATHealthResourceKind, string>> resourceKindsToNames)
        {
            lock (_sync)
            {
                List<IATHealthClient> relevantClients = new List<IATHealthClient>();
                foreach (Tuple<ATHealthResourceKind, string> resourceInfo in resourceKindsToNames)
                {
                    if (IsMissingResourceKind(resourceInfo.Item1))
                    {
                        continue;
                    }

                    if (IsMissingResourceName(resourceInfo.Item1, resourceInfo.Item2))
                    {
                        continue;
                    }

                    relevantClients.AddRange(ResourceKindToClient[resourceInfo.Item1][resourceInfo.Item2]);
                }
                return relevantClients;
            }
        }

        /// <summary>
        /// Returns a copy, so callers can iterate while other threads add or remove clients.
        /// </summary>
        public List<IATHealthClient> GetAll()
        {
            lock (_sync)
            {
                return Clients.ToList();
            }
        }

        /// <summary>
        /// The flag is raised before the lock is taken, so pollers see the stop even while Stop
        /// waits for an Add or a removal to finish.
        /// </summary>
        public void Stop()
        {
            IsStopped = true;

            lock (_sync)
            {
                Clients.ForEach(c => c.Stop());
            }
        }

        /// <summary>
        /// Empties the client list, the index and the per-name resource lists under one lock.
        /// </summary>
        public void RemoveAll()
        {
            lock (_sync)
            {
                Clients.Clear();
                ResourceKindToClient.Clear();
                ClientNamesToRequiredResources.Clear();
            }
        }

        /// <summary>
        /// The client list and index change under _sync; the per-name resource list is removed
        /// afterwards through the concurrent dictionary.
        /// </summary>
        public void Remove(IATHealthClient client)
        {
            lock (_sync)
            {
                RemoveFromList(client);
                RemoveFromMap(client);
            }
            List<ATHealthResource> resources;
            ClientNamesToRequiredResources.TryRemove(client.Name, out resources);
        }

        private void RemoveFromList(IATHealthClient client)
        {
            // Matches by Name and removes only the first client found with that name.
            int index = Clients.FindIndex(c => c.Name == client.Name);
            if (-1 == index)
            {
                return;
            }
            Clients.RemoveAt(index);
        }

        private void RemoveFromMap(IATHealthClient client)
        {
            // Only the inner client lists are modified, never the dictionaries being enumerated,
            // so both foreach loops stay valid. Emptied name and kind entries remain in the index.
            foreach (ATHealthResourceKind key in ResourceKindToClient.Keys)
            {
                var byName = ResourceKindToClient[key].Keys;
                foreach (string name in byName)
                {
                    if (ResourceKindToClient[key][name].Contains(client))
                    {
                        ResourceKindToClient[key][name].Remove(client);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds both resource collections from scratch and includes only clients whose
        /// IsCleanUpPossible is true, using their current GetRequiredResources output instead of
        /// what Add recorded. The index and Clients are left untouched.
        /// </summary>
        public void UpdateRequiredResources()
        {
            lock (_sync)
            {
                RequiredResources = new ConcurrentBag<ATHealthResource>();
                ClientNamesToRequiredResources.Clear();
                Clients.Where(client => client.IsCleanUpPossible).ForEach(client =>
                {
                    client.GetRequiredResources().ForEach(resource =>
                    {
                        RequiredResources.Add(resource);
                        ClientNamesToRequiredResources.AddOrUpdate(client.Name, name => new List<ATHealthResource>() { resource }, (name, resources) => { resources.Add(resource); return resources; });

                    });
                });
            }
        }

        /// <summary>
        /// True when at least one resource of the kind declares a positive size; entries with a
        /// null or zero size do not count.
        /// </summary>
        private bool ExistsRequiredResource(List<ATHealthResource> requiredResources, ATHealthResourceKind resourceKind)
        {
            return requiredResources.Any(resource => resource.ResourceKind == resourceKind && resource.SizeInMb.HasValue && resource.SizeInMb.Value > 0);
        }

        private List<string> GetAllResourceNames(List<ATHealthResource> requiredResources, ATHealthResourceKind kind)
        {
            List<string> resourceNames = new List<string>();

            // Grouping by Name yields each distinct name once, in order of first appearance.
            requiredResources.Where(resource => resource.ResourceKind == kind).GroupBy(resource => resource.Name).ForEach(x => resourceNames.Add(x.Key));

            return resourceNames;
        }

        /// <summary>
        /// Snapshot of one resource's requirement, used to decide whether an unscheduled clean-up
        /// is due and to word the alert text.
        /// </summary>
        private class ResourceInformation
        {
            public ATHealthResourceKind ResourceKind { get; private set; }

            private readonly string _resourceName;
            private readonly long _requiredMb;
            private readonly long _availableMb;
            private readonly long _alreadyUsedMb;
            private readonly IHardDiscServices _hardDiscServices;

            public ResourceInformation(IHardDiscServices hardDiscServices, ATHealthResourceKind resourceKind, string resourceName, long requiredMb, long availableMb, long alreadyUsedMb)
            {
                ResourceKind = resourceKind;
                _resourceName = resourceName;
                _requiredMb = requiredMb;
                _availableMb = availableMb;
                _alreadyUsedMb = alreadyUsedMb;
                _hardDiscServices = hardDiscServices;
            }

            /// <summary>
            /// Hard disc resources treat the name as a drive and test its free percentage after
            /// deducting _requiredMb. Every other kind is decided by
            /// HasExpressServerEnoughAvailableMemory with _requiredMb and
            /// ExpressServerMinRequiredFreeMb, negated so that "not enough" means clean-up is
            /// required.
            /// </summary>
            public bool IsUnscheduledCleanUpRequired()
            {
                if (ResourceKind == ATHealthResourceKind.HardDisc)
                {
                    DriveInfo driveInfo = new DriveInfo(_resourceName);
                    return _hardDiscServices.IsRequiredHardDiscSizeExceeded(driveInfo, _requiredMb);
                }
                bool expressServerEnoughAvailableMemory = SqlServerServices.HasExpressServerEnoughAvailableMemory(_requiredMb, SqlServerServices.ExpressServerMinRequiredFreeMb);
                return !expressServerEnoughAvailableMemory;
            }

            /// <summary>
            /// For hard discs the text uses live drive figures read on each access rather than the
            /// stored _availableMb. Other kinds report the name, the used megabytes and the
            /// required megabytes.
            /// </summary>
            public string Message
            {
                get
                {
                    string message = string.Empty;
                    if (ResourceKind == ATHealthResourceKind.HardDisc)
                    {
                        DriveInfo driveInfo = new DriveInfo(_resourceName);
                        // The megabyte minimum is converted back to bytes so it is formatted by
                        // ToSize in the same way as the drive's total and available bytes.
                        long minRequiredFreeBytes = (long)ResourceServices.MegabytesToBytes(_hardDiscServices.GetMinRequiredMegaBytes(driveInfo.TotalSize));
                        long requiredBytes = (long)ResourceServices.MegabytesToBytes(_requiredMb);
                        message = ResX.Ids_LogWatchdogHardDiscSizeWillBeReached(ResourceServices.ToSize(minRequiredFreeBytes), _hardDiscServices.GetPercentRequiredHardDiscSize(), _resourceName, requiredBytes, ResourceServices.ToSize(driveInfo.TotalSize), ResourceServices.ToSize(driveInfo.AvailableFreeSpace));
                        return message;
                    }
                    message = ResX.Ids_LogWatchdogDbSizeWillBeReached(_resourceName, _alreadyUsedMb, _requiredMb);
                    return message;
                }
            }
        }

        /// <summary>
        /// Both keys start empty. For each kind, if any entry needs an unscheduled clean-up, every
        /// entry of that kind appends its message, so the alert lists all resources of a triggering
        /// kind. Kinds other than Database go under the hard disc key, and a key left empty
        /// receives the no-problems text.
        /// </summary>
        private Dictionary<string, string> GetMessageForEMail(List<ResourceInformation> infos)
        {
            Dictionary<string, string> adminAlertMailConfigKeyToMessage = new Dictionary<string, string>
            {
                { AdminAlertMailConfigKeys.DbSize, string.Empty },
                { AdminAlertMailConfigKeys.HdSize, string.Empty }
            };

            infos.GroupBy(info => info.ResourceKind).ForEach(grouping =>
            {
                if (grouping.Any(info => info.IsUnscheduledCleanUpRequired()))
                {
                    grouping.ForEach(resourceInfo =>
                    {
                        string configKey = grouping.Key == ATHealthResourceKind.Database ? AdminAlertMailConfigKeys.DbSize : AdminAlertMailConfigKeys.HdSize;
                        string currentMessage = "";
                        // TryGetValue succeeds here because both keys are seeded above. Each
                        // appended text begins with a line break.
                        if (adminAlertMailConfigKeyToMessage.TryGetValue(configKey, out currentMessage))
                        {
                            adminAlertMailConfigKeyToMessage[configKey] = currentMessage + Environment.NewLine + resourceInfo.Message;
                        }
                    });
                }
            });

            string val = "";
            if (adminAlertMailConfigKeyToMessage.TryGetValue(AdminAlertMailConfigKeys.DbSize, out val))
            {
                if (string.IsNullOrEmpty(val))
                {
                    adminAlertMailConfigKeyToMessage[AdminAlertMailConfigKeys.DbSize] = ResX.Ids_LogWatchdogNoProblems;
                }
            }

            val = "";
            if (adminAlertMailConfigKeyToMessage.TryGetValue(AdminAlertMailConfigKeys.HdSize, out val))
            {
                if (string.IsNullOrEmpty(val))
                {
                    adminAlertMailConfigKeyToMessage[AdminAlertMailConfigKeys.HdSize] = ResX.Ids_LogWatchdogNoProblems;
                }
            }

            return adminAlertMailConfigKeyToMessage;
        }

        /// <summary>
        /// Returns the stored list itself, or a new empty list for an unknown name, and does so
        /// without taking _sync.
        /// </summary>
        public List<ATHealthResource> GetAllResourcesFromClient(string clientName)
        {
            List<ATHealthResource> resources;
            return ClientNamesToRequiredResources.TryGetValue(clientName, out resources) ? resources : new List<ATHealthResource>();
        }
    }

    /// <summary>
    /// Read-only after construction. A not-required result carries an empty dictionary rather than
    /// null.
    /// </summary>
    public class UnscheduleCheckResult
    {
        public bool IsUnscheduledCheckRequired { get; private set; }
        public Dictionary<string, string> DataForEMail { get; private set; }


        public static UnscheduleCheckResult CreateCheckRequired(Dictionary<string, string> dataForEMail)
        {
            return new UnscheduleCheckResult(true, dataForEMail);
        }

        public static UnscheduleCheckResult CreateCheckNotRequired()
        {
            return new UnscheduleCheckResult(false, new Dictionary<string, string>());
        }

        private UnscheduleCheckResult(bool isUnscheduledCheckRequired, Dictionary<string, string> dataForEMail)
        {
            IsUnscheduledCheckRequired = isUnscheduledCheckRequired;
            DataForEMail = dataForEMail;
        }
    }
}
