/*
 * Pairs a bundle's product code with the legacy package it contains.
 */
using System;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.LocalUpdate.Service.Legacy;

public record WixBundle(Guid BundleProductCode, LegacySoftwarePackage BundledPackage);
