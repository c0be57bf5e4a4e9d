/*
 * Base class of every entity that Proxy, the BLWS client and DACBase carry. DACBase maps an entity
 * by convention: the table is the entity type's Name, the columns are its public properties, and
 * the primary key is its first declared property.
 */
using System;
using System.Xml.Serialization;

namespace Ety
{
    /// <summary>
    /// 实体基类
    /// Entity base: table = type Name, columns = public properties, key = first declared property.
    /// </summary>
    // Subclasses cross SOAP only when they are named here.
    [XmlInclude(typeof(TblUser))]
    public class EtyBase
    {
    }
}
