using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Dal
{
    /// <summary>
    /// The data of the program: every stored item, in one XML file written by the framework's
    /// data contract serializer, which keeps the links between the items. The file is read once,
    /// when the store is opened, and written after each change.
    /// </summary>
    public class DataStore
    {
        [DataContract(Name = "Store", Namespace = "")]
        private class Content
        {
            [DataMember]
            public long LastID { get; set; }

            [DataMember]
            public List<Entity> Items { get; set; }
        }

        private static readonly Dictionary<Type, PropertyInfo[]> links = new Dictionary<Type, PropertyInfo[]>();

        private readonly object sync = new object();
        private readonly HashSet<Entity> removed = new HashSet<Entity>();
        private readonly string path;
        private readonly DataContractSerializer serializer;
        private Content content;

        private DataStore(string path)
        {
            this.path = path;
            Type[] entityTypes = typeof(Entity).Assembly.GetTypes().Where(type => typeof(Entity).IsAssignableFrom(type)).ToArray();
            serializer = new DataContractSerializer(typeof(Content), entityTypes, int.MaxValue, false, true, null);
            if (File.Exists(path))
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    content = (Content)serializer.ReadObject(stream);
                }
            }
            else
            {
                content = new Content { Items = new List<Entity>() };
            }
        }

        /// <summary>
        /// The store opened by <see cref="Open"/>.
        /// </summary>
        public static DataStore Current { get; private set; }

        /// <summary>
        /// The data file used when the settings name none.
        /// </summary>
        public static string DefaultPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Phoenix", "Phoenix.data.xml"); }
        }

        /// <summary>
        /// Opens the data file, which is created at the first change when it does not exist yet.
        /// </summary>
        public static void Open(string path)
        {
            Current = new DataStore(string.IsNullOrEmpty(path) ? DefaultPath : path);
        }

        /// <summary>
        /// Every stored item of exactly that type, wherever it is held, in the order of their IDs.
        /// </summary>
        public List<T> All<T>() where T : Entity
        {
            lock (sync)
            {
                return Reachable().OfType<T>().Where(item => item.GetType() == typeof(T)).OrderBy(item => item.ID).ToList();
            }
        }

        /// <summary>
        /// Stores the item, on its own unless another stored item already holds it (as a patient
        /// holds its family links), gives IDs to the new items, and saves.
        /// </summary>
        public void Add(Entity item)
        {
            lock (sync)
            {
                // A removed item stays removed: a later save of it (the manager of a closed
                // session refreshing its patient) does not bring it back.
                if (!removed.Contains(item) && !Reachable().Contains(item))
                {
                    content.Items.Add(item);
                }
                Save();
            }
        }

        /// <summary>
        /// Removes the item from wherever it is held, clears the links to it, and saves.
        /// </summary>
        public void Remove(Entity item)
        {
            lock (sync)
            {
                content.Items.Remove(item);
                removed.Add(item);
                foreach (Entity holder in Reachable().ToList())
                {
                    foreach (PropertyInfo property in LinksOf(holder.GetType()))
                    {
                        object value = property.GetValue(holder, null);
                        if (value == item)
                        {
                            property.SetValue(holder, null, null);
                        }
                        else if (value is IList && !(value is Array))
                        {
                            ((IList)value).Remove(item);
                        }
                        else if (value is Array && ((Array)value).Cast<object>().Contains(item))
                        {
                            Array kept = ((Array)value).Cast<object>().Where(element => element != item).ToArray();
                            Array array = Array.CreateInstance(property.PropertyType.GetElementType(), kept.Length);
                            kept.CopyTo(array, 0);
                            property.SetValue(holder, array, null);
                        }
                    }
                }
                Save();
            }
        }

        /// <summary>
        /// True when another stored item points at this one, other than one it points back at
        /// (the two sides of a link).
        /// </summary>
        public bool IsReferenced(Entity item)
        {
            lock (sync)
            {
                List<Entity> linked = LinkedFrom(item).ToList();
                return Reachable().Any(holder => holder != item && LinkedFrom(holder).Contains(item) && !linked.Contains(holder));
            }
        }

        /// <summary>
        /// Gives an ID to the items that have none, then writes the file.
        /// </summary>
        public void Save()
        {
            lock (sync)
            {
                foreach (Entity item in Reachable().Where(item => item.ID == 0))
                {
                    item.ID = ++content.LastID;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                string temporary = path + ".tmp";
                using (FileStream stream = File.Create(temporary))
                {
                    serializer.WriteObject(stream, content);
                }
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                File.Move(temporary, path);
            }
        }

        /// <summary>
        /// The stored items and every item they hold or point at.
        /// </summary>
        private IEnumerable<Entity> Reachable()
        {
            HashSet<Entity> seen = new HashSet<Entity>();
            Stack<Entity> pending = new Stack<Entity>(content.Items);
            while (pending.Count > 0)
            {
                Entity item = pending.Pop();
                if (item == null || !seen.Add(item))
                {
                    continue;
                }
                foreach (Entity linked in LinkedFrom(item))
                {
                    pending.Push(linked);
                }
            }
            return seen;
        }

        private static IEnumerable<Entity> LinkedFrom(Entity item)
        {
            foreach (PropertyInfo property in LinksOf(item.GetType()))
            {
                object value = property.GetValue(item, null);
                if (value is Entity)
                {
                    yield return (Entity)value;
                }
                else if (value is IEnumerable)
                {
                    foreach (Entity element in ((IEnumerable)value).OfType<Entity>())
                    {
                        yield return element;
                    }
                }
            }
        }

        /// <summary>
        /// The stored properties of the type that hold items or lists of items.
        /// </summary>
        private static PropertyInfo[] LinksOf(Type type)
        {
            lock (links)
            {
                PropertyInfo[] properties;
                if (!links.TryGetValue(type, out properties))
                {
                    properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(property => property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                        .Where(property => typeof(Entity).IsAssignableFrom(property.PropertyType) || ElementType(property.PropertyType) != null)
                        .ToArray();
                    links[type] = properties;
                }
                return properties;
            }
        }

        private static Type ElementType(Type type)
        {
            Type element = type.IsArray ? type.GetElementType()
                : type.IsGenericType && typeof(IEnumerable).IsAssignableFrom(type) ? type.GetGenericArguments()[0] : null;
            return element != null && typeof(Entity).IsAssignableFrom(element) ? element : null;
        }
    }
}
