<#
.SYNOPSIS
    Tells whether Windows waits for a reboot (run by RebootHandler.IsRebootRequired).
.OUTPUTS
    A hashtable: IsPendingReboot (bool) and TestCommand (the check that found the pending reboot, or $null).
#>
[CmdletBinding()]
param()

$tests = [ordered]@{
    'ComponentBasedServicing' = { Test-Path 'HKLM:\SOFTWARE\Microsoft\Windows\CurrentVersion\Component Based Servicing\RebootPending' }
    'WindowsUpdate'           = { Test-Path 'HKLM:\SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update\RebootRequired' }
    'PendingFileRename'       = {
        $value = Get-ItemProperty -Path 'HKLM:\SYSTEM\CurrentControlSet\Control\Session Manager' -Name 'PendingFileRenameOperations' -ErrorAction SilentlyContinue
        $null -ne $value -and $null -ne $value.PendingFileRenameOperations
    }
    'ComputerRename'          = {
        $active = (Get-ItemProperty -Path 'HKLM:\SYSTEM\CurrentControlSet\Control\ComputerName\ActiveComputerName' -ErrorAction SilentlyContinue).ComputerName
        $pending = (Get-ItemProperty -Path 'HKLM:\SYSTEM\CurrentControlSet\Control\ComputerName\ComputerName' -ErrorAction SilentlyContinue).ComputerName
        $null -ne $active -and $null -ne $pending -and $active -ne $pending
    }
}

foreach ($name in $tests.Keys) {
    Write-Verbose "Running $name"
    if (& $tests[$name]) {
        Write-Verbose "$name reports a pending reboot"
        return @{ IsPendingReboot = $true; TestCommand = $name }
    }
}

return @{ IsPendingReboot = $false; TestCommand = $null }
