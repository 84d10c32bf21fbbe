using System.Windows;
using GuiClr.WpfBase.Enums;

namespace GuiClr.WpfBase;

/// <summary>Finds the colour resources of a skin.</summary>
public interface ISkinResourceLoader
{
    ResourceDictionary GetSkinResourceDictionary(Skin skin);
    Uri GetSkinResourceUri(Skin skin);
}
