using UnityEngine;
using Evvavo;
using Evvavo.Public;
using Evvavo.Types.TigrTrak_58291a05df3441718b8a22cff97ed302;
using Evvavo.Models.Data;

namespace Evvavo.Types.TigrTrak_58291a05df3441718b8a22cff97ed302
{
    ///<summary>
    ///<para>ru_RU: Предоставляет набор методов, которые предназначены для управления объектом типа TigrTrak, а также возможности   установки и получения его внутренних свойств</para>
    ///<para>en_US: Provides a set of methods to control an object of TigrTrak type and set and get its internal properties</para>
    ///</summary>
    public partial class TigrTrakWrapper : Wrapper
    {
        public readonly EvvavoObjectDescriptor EvvavoObjectDescriptor;
        public readonly TigrTrak TigrTrak_0;

        public TigrTrakWrapper(UnityEngine.GameObject gameObject) : base(gameObject)
        {	
            // Reads the descriptor from the root object itself, not its children; the next line
            // depends on it being present.
            EvvavoObjectDescriptor = gameObject.GetComponent<EvvavoObjectDescriptor>();
            // The cast expects the first EvvavoObject under the descriptor, inactive children
            // included, to be a TigrTrak. Another EvvavoObject found first makes the cast throw;
            // finding none leaves TigrTrak_0 null.
            TigrTrak_0 = (Evvavo.Types.TigrTrak_58291a05df3441718b8a22cff97ed302.TigrTrak)EvvavoObjectDescriptor.GetComponentInChildren<EvvavoObject>(true);
        }

    }
        
}
