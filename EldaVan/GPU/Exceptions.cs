/*
 * Exceptions for host and device memory. Only HostAndDeviceArrayDimensionsAreIncompatibleException
 * is thrown here, by CSimulationSpace.UpdateToGPU, when the two lengths differ.
 */
namespace EldaVan.GPU
{
    using System;

    public class HostAndDeviceArrayDimensionsAreIncompatibleException : Exception
    {
        public HostAndDeviceArrayDimensionsAreIncompatibleException(string message) : base(message)
        {
        }
    }

    public class MemoryNotOnGPUOrNotInitializedException : Exception
    {
        public MemoryNotOnGPUOrNotInitializedException(string message) : base(message)
        {
        }
    }
}
