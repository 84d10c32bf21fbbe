/*
 * How entity references relate; Unknown is the default value zero.
 */
using Ardalis.SmartEnum;

namespace IxvaTro.Framework.Api.Entities.Schema
{
    public enum EntityReferenceCardinality
    {
        Unknown,
        OneToOne,
        OneToMany,
        ManyToOne,
        ManyToMany
    }
}
