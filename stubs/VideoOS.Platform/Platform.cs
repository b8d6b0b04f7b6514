// Stand-in for the VMS client SDK: the site's items, read from a site file instead of a VMS server.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using VideoOS.Platform.Client;

namespace VideoOS.Platform
{
    /// <summary>
    /// The kinds of item a site holds.
    /// </summary>
    public static class Kind
    {
        public static readonly Guid Camera = new Guid("71446156-33e7-4bb8-9d30-ab0f319a84eb");
        public static readonly Guid Microphone = new Guid("b64b3743-7822-41f1-8b9b-e57fa2211ff8");
        public static readonly Guid Speaker = new Guid("0c4fa108-5b8b-4579-b8f6-a67687648e73");
    }

    /// <summary>
    /// Identifies one item of the site.
    /// </summary>
    public class FQID
    {
        public Guid ObjectId { get; set; }
        public Guid Kind { get; set; }
    }

    /// <summary>
    /// A camera, microphone or speaker of the site.
    /// </summary>
    public class Item
    {
        private readonly List<Item> _related = new List<Item>();

        public string Name { get; set; }
        public FQID FQID { get; set; }

        /// <summary>
        /// The microphone and speaker that belong to a camera.
        /// </summary>
        public List<Item> GetRelated()
        {
            return _related;
        }

        internal static Item FromXml(XElement element, Guid kind)
        {
            var item = new Item
            {
                Name = (string)element.Attribute("name"),
                FQID = new FQID { ObjectId = new Guid((string)element.Attribute("id")), Kind = kind }
            };
            item._related.AddRange(element.Elements("microphone").Take(1).Select(e => FromXml(e, Platform.Kind.Microphone)));
            item._related.AddRange(element.Elements("speaker").Take(1).Select(e => FromXml(e, Platform.Kind.Speaker)));
            return item;
        }
    }

    /// <summary>
    /// The configuration of the site that the login loaded.
    /// </summary>
    public class Configuration
    {
        private List<Item> _cameras = new List<Item>();

        public static Configuration Instance { get; } = new Configuration();

        /// <summary>
        /// Loads the site file at the given path; throws when it is missing or not a site.
        /// </summary>
        internal void Load(string path)
        {
            XElement site = XDocument.Load(path).Root;
            if (site.Name != "site")
            {
                throw new FormatException(path + " is not a site file.");
            }
            _cameras = site.Elements("camera").Select(e => Item.FromXml(e, Kind.Camera)).ToList();
        }

        /// <summary>
        /// The site's item of that id and kind, else null.
        /// </summary>
        public Item GetItem(Guid id, Guid kind)
        {
            return _cameras.Concat(_cameras.SelectMany(c => c.GetRelated()))
                .FirstOrDefault(i => i.FQID.ObjectId == id && i.FQID.Kind == kind);
        }

        /// <summary>
        /// The site's cameras.
        /// </summary>
        public List<Item> GetItems()
        {
            return new List<Item>(_cameras);
        }
    }

    /// <summary>
    /// Makes the SDK's video and audio controls.
    /// </summary>
    public class ClientControl
    {
        public static ClientControl Instance { get; } = new ClientControl();

        public ImageViewerControl GenerateImageViewerControl()
        {
            return new ImageViewerControl();
        }

        public AudioPlayerControl GenerateAudioPlayerControl()
        {
            return new AudioPlayerControl();
        }
    }
}
