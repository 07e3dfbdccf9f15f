/*
 * Contracts: GetUnique returns a T; Asn1Type creates a BasePdu and reports a Type.
 */
using System;

namespace Lanviria.Asn1
{
    public interface IUnique<T>
    {
        T GetUnique();
    }

    public interface Asn1Type
    {
        BasePdu CreateInstance();
        Type GetInstanceType();
    }
}
