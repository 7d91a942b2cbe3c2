/*
 * Contract for services that return hardware details as label-to-value pairs, asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LogBooks.Hardware
{
    public interface IHardwareService
    {
        Task<Dictionary<string, string>> GetHardwareInfoAsync();
    }
}
