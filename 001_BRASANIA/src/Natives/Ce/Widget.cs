/*
 * Lets JASS scripts replace the model, or one texture, on a unit, item or destructable by its
 * handle. The constructor binds eight Ce natives when BindNatives fires. The typed variants differ
 * only in their JASS signatures, and each one forwards to SetWidgetModel or SetWidgetTexture,
 * because every handle arrives as a plain int. Both core methods read the path, resolve the handle
 * to a CWidget and call into it. They return silently when the path can't be read and log an error
 * when the handle doesn't resolve.
 */
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass.Primitives;

namespace BRASANIA.Natives.Ce
{
    internal class Widget
    {
        /// <summary>
        /// Handles arrive as plain ints, so one delegate type fits the widget, unit, item and
        /// destructable signatures alike.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SetWidgetModelPrototype(int unitHandle, JassStringArg pathHandle);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SetWidgetTexturePrototype(
            int unitHandle,
            JassStringArg pathHandle,
            int textureId
        );

        public Widget(INativeManager nativeManager) 
        {
            nativeManager.BindNatives += binder =>
            {
                binder.BindNative<SetWidgetModelPrototype>(SetWidgetModel, "Ce",
                    "SetWidgetModel", "(Hwidget;S)V");
                binder.BindNative<SetWidgetModelPrototype>(SetUnitModel, "Ce",
                    "SetUnitModel", "(Hunit;S)V");
                binder.BindNative<SetWidgetModelPrototype>(SetItemModel, "Ce",
                    "SetItemModel", "(Hitem;S)V");
                binder.BindNative<SetWidgetModelPrototype>(SetDestructableModel, "Ce",
                    "SetDestructableModel", "(Hdestructable;S)V");
                
                binder.BindNative<SetWidgetTexturePrototype>(SetWidgetTexture, "Ce",
                    "SetWidgetTexture", "(Hwidget;SI)V");
                binder.BindNative<SetWidgetTexturePrototype>(SetUnitTexture, "Ce",
                    "SetUnitTexture", "(Hunit;SI)V");
                binder.BindNative<SetWidgetTexturePrototype>(SetItemTexture, "Ce",
                    "SetItemTexture", "(Hitem;SI)V");
                binder.BindNative<SetWidgetTexturePrototype>(SetDestructableTexture, "Ce",
                    "SetDestructableTexture", "(Hdestructable;SI)V");
            };
        }

        public unsafe void SetWidgetModel(int widgetHandle, JassStringArg pathHandle)
        {
            // An unreadable path returns before the handle is resolved, and nothing is logged.
            string? path = pathHandle.ToString();
            if (path is null) return;

            // A null result means the handle did not resolve to a widget; that case is logged and
            // the model stays unchanged.
            Warcraft3.CWidget* widget = Warcraft3.CWidget.FromHandle(widgetHandle);
            if (widget is null)
            {
                Serilog.Log.Error("SetWidgetModel: The passed widget handle {handle} was invalid.", widgetHandle);
                return;
            }

            widget->SetModel(path);
        }

        /// <summary>
        /// Unit, item and destructable handles all go through the same CWidget lookup, so these
        /// variants only forward.
        /// </summary>
        private void SetUnitModel(int unitHandle, JassStringArg pathHandle)
        {
            SetWidgetModel(unitHandle, pathHandle);
        }

        private void SetItemModel(int itemHandle, JassStringArg pathHandle)
        {
            SetWidgetModel(itemHandle, pathHandle);
        }

        private void SetDestructableModel(int destHandle, JassStringArg pathHandle)
        {
            SetWidgetModel(destHandle, pathHandle);
        }

        /// <summary>
        /// textureId is passed unchanged to CWidget.SetTexture along with the path.
        /// </summary>
        public unsafe void SetWidgetTexture(int widgetHandle, JassStringArg pathHandle, int textureId)
        {
            string? path = pathHandle.ToString();
            if (path is null) return;

            Warcraft3.CWidget* widget = Warcraft3.CWidget.FromHandle(widgetHandle);
            if (widget is null)
            {
                // The message says unit even when an item or destructable handle fails to resolve.
                Serilog.Log.Error("SetWidgetTexture: Invalid unit handle {handle}.", widgetHandle);
                return;
            }

            widget->SetTexture(path, textureId);
        }

        /// <summary>
        /// The typed texture variants forward directly, so all checks happen in SetWidgetTexture.
        /// </summary>
        private void SetUnitTexture(int unitHandle, JassStringArg pathHandle, int textureId)
        {
            SetWidgetTexture(unitHandle, pathHandle, textureId);
        }

        private void SetItemTexture(int itemHandle, JassStringArg pathHandle, int textureId)
        {
            SetWidgetTexture(itemHandle, pathHandle, textureId);
        }

        private void SetDestructableTexture(int destHandle, JassStringArg pathHandle, int textureId)
        {
            SetWidgetTexture(destHandle, pathHandle, textureId);
        }
    }
}
