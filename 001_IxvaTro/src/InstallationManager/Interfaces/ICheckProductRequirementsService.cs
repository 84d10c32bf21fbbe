/*
 * Contract for a yes/no check of whether one product may be installed.
 */
using InstallationManager.Models;

namespace InstallationManager.Interfaces;

public interface ICheckProductRequirementsService
{
    bool CanProductBeInstalled(Product product);
}
