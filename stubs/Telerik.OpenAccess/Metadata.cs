// Stand-in for the Telerik OpenAccess runtime: the mapping, read from an embedded .rlinq file
// of the stand-in's own plain XML shape:
//   <mapping>
//     <class name="Namespace.Type" table="Table" key="Column[,Column]">
//       <reference field="field" column="FK column in Table" />
//       <collection field="field" column="FK column in the element's table" />
//       <manyToMany field="field" joinTable="Join" column="FK to this class" elementColumn="FK to the element" />
//     </class>
//   </mapping>
// Every other persistent field maps to the column of its own name, case ignored.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Telerik.OpenAccess.Metadata.Fluent;

namespace Telerik.OpenAccess.Metadata
{
    public abstract class MetadataSource
    {
        internal MappingModel Mapping;
    }

    public class XmlMetadataSource : MetadataSource
    {
        private XmlMetadataSource(Stream xml)
        {
            this.Mapping = new MappingModel(XDocument.Load(xml).Root);
        }

        /// <summary>
        /// Reads the mapping embedded under this name in whichever loaded assembly holds it.
        /// </summary>
        public static XmlMetadataSource FromAssemblyResource(string resourceName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Stream xml = assembly.IsDynamic ? null : assembly.GetManifestResourceStream(resourceName);
                if (xml != null)
                {
                    using (xml)
                    {
                        return new XmlMetadataSource(xml);
                    }
                }
            }
            throw new ArgumentException("No loaded assembly holds the resource '" + resourceName + "'.", "resourceName");
        }
    }
}

namespace Telerik.OpenAccess.Metadata.Fluent
{
    internal class MappingModel
    {
        private readonly Dictionary<string, MappedClass> classes = new Dictionary<string, MappedClass>();

        public MappingModel(XElement mapping)
        {
            foreach (XElement mappedClass in mapping.Elements("class"))
            {
                this.classes.Add((string)mappedClass.Attribute("name"), new MappedClass(mappedClass));
            }
        }

        public MappedClass For(Type type)
        {
            MappedClass mapped;
            if (!this.classes.TryGetValue(type.FullName, out mapped))
            {
                throw new InvalidOperationException("The mapping has no class " + type.FullName + ".");
            }
            return mapped;
        }
    }

    internal class MappedClass
    {
        public readonly string Table;

        public readonly string[] KeyColumns;

        public readonly Dictionary<string, MappedRelation> Relations = new Dictionary<string, MappedRelation>();

        public MappedClass(XElement mappedClass)
        {
            this.Table = (string)mappedClass.Attribute("table");
            this.KeyColumns = ((string)mappedClass.Attribute("key")).Split(',');
            foreach (XElement relation in mappedClass.Elements())
            {
                this.Relations.Add((string)relation.Attribute("field"), new MappedRelation(relation));
            }
        }
    }

    internal class MappedRelation
    {
        /// <summary>reference, collection or manyToMany</summary>
        public readonly string Kind;

        public readonly string Column;

        public readonly string JoinTable;

        public readonly string ElementColumn;

        public MappedRelation(XElement relation)
        {
            this.Kind = relation.Name.LocalName;
            this.Column = (string)relation.Attribute("column");
            this.JoinTable = (string)relation.Attribute("joinTable");
            this.ElementColumn = (string)relation.Attribute("elementColumn");
        }
    }
}
