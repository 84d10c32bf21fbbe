namespace IxvaTro.Common.Model;

/// <summary>
/// An entity that work is assigned per model for (a model, a pilot, ...); it is the entity type
/// that responsibility changes (011 ResponsibilityChangedEventArgs) refer to by id.
/// </summary>
public class ModelEntity;
