/*
 * Keeps a collider and an edit-mode preview object in step with the game mode. In edit mode the
 * preview is shown and the collider sits under the parent read in Awake. In other modes the
 * collider is moved under the object controller's parent and placed from saved scene data relative
 * to that parent's rigidbody. The clone hooks must be called as a Before/After pair, since they
 * share the parent saved between them.
 */
using System.Collections.Generic;
using UnityEngine;
using Evvavo;
using Evvavo.Data.ServerData;
using Evvavo.ErrorHandle;
using Evvavo.Models.Data;
using Evvavo.Public;
using Object = UnityEngine.Object;


namespace ColliderLibrary
{
    public abstract class ColliderBehaviourBase : EvvavoObject, ISwitchModeSubscriber, ICloneSource
    {
        public GameObject PreviewObject;
        public Collider TargetCollider;
        /// <summary>
        /// Parent of the collider's transform as read in Awake; edit mode and BeforeCreatingClone
        /// put the collider back here.
        /// </summary>
        private Transform _parent;
        /// <summary>
        /// Set by BeforeCreatingClone and read by AfterCreatingClone; it only holds a meaningful
        /// value between those two calls.
        /// </summary>
        private Transform _beforeCloningParent;

        [EvvavoInspector("Is obstacle", null, null, null, null, null, null, "不可穿越", null, null,
            null, null, null, null, null, null, null, null, null, null,
            null, null, null, "장애물", null, null, null, null, null, null,
            "Препятствие")]
        public bool IsObstacle
        {
            // An obstacle is a solid collider, so this is the inverse of isTrigger: true here
            // means isTrigger is false.
            get => !TargetCollider.isTrigger;
            set => TargetCollider.isTrigger = !value;
        }

        private void Awake()
        {
            _parent = TargetCollider.transform.parent;
        }

        private void OnEnable()
        {
            // Sets preview visibility from the mode in effect when the component is enabled, not
            // only when the mode switches.
            PreviewObject.gameObject.SetActive(ProjectData.GameMode == GameMode.Edit);
            TargetCollider.enabled = true;
        }

        private void OnDisable()
        {
            TargetCollider.enabled = false;
        }

        public void OnSwitchMode(GameMode newMode, GameMode oldMode)
        {
            PreviewObject.gameObject.SetActive(newMode == GameMode.Edit);
            if (newMode == GameMode.Edit)
            {
                // Going back to edit mode undoes the reparenting done for the other modes.
                TargetCollider.transform.parent = _parent;
                return;
            }
            OnSwitchMode();
        }

        private void OnSwitchMode()
        {
            var objectController = gameObject.GetWrapper()?.GetObjectController();
            // Without a wrapper, a controller or a parent controller, the collider stays where it
            // is.
            if (objectController?.Parent == null)
            {
                return;
            }

            var parentController = objectController.Parent;
            var parentObject = parentController.gameObject;
            TargetCollider.transform.parent = parentObject.transform;
            
            var objId = GetComponent<ObjectId>();
            var parentObjId = parentObject.GetComponent<ObjectId>();

            SceneObjectDto thisSceneObject =
                GetSceneObjectDto(objectController.Id, ProjectData.CurrentScene.SceneObjects);
            SceneObjectDto parentSceneObject =
                GetSceneObjectDto(parentController.Id, ProjectData.CurrentScene.SceneObjects);

            if (thisSceneObject != null && parentSceneObject != null)

            {
                TransformDT thisTransform = thisSceneObject.Data.Transform[objId.Id];
                TransformDT parentTransform = parentSceneObject.Data.Transform[parentObjId.Id];
                Vector3 parentPosition = parentController.RigidBody.position;
                Quaternion parentRotation = parentController.RigidBody.rotation;
                // The saved offset from the parent is turned by the parent's rotation change since
                // it was saved. With a saved parent rotation of identity, a current rotation of
                // 90° about Y and dif (1,0,0), newPos is parentPosition + (0,0,-1).
                Vector3 dif = (Vector3) thisTransform.PositionDT - (Vector3) parentTransform.PositionDT;
                
                var newPos = parentPosition +
                             (parentRotation * Quaternion.Inverse(parentTransform.RotationDT)) * dif;
                var newRotation = parentRotation * (Quaternion.Inverse(parentTransform.RotationDT) * thisTransform.RotationDT);

                TargetCollider.transform.position = newPos;
                TargetCollider.transform.rotation = newRotation;
            }
        }

        private SceneObjectDto GetSceneObjectDto(int id, List<SceneObjectDto> sceneObjects)
        {
            if (sceneObjects == null)
            {
                return null;
            }

            SceneObjectDto resultObject = null;

            // Searches depth-first with no early exit, so when several entries share the id, the
            // last one found wins.
            foreach (SceneObjectDto sceneObject in sceneObjects)
            {
                if (sceneObject.InstanceId == id)
                {
                    resultObject = sceneObject;
                }

                // Children are searched after the entry itself, so a child match overrides a match
                // on its parent.
                SceneObjectDto objectDtoChild = GetSceneObjectDto(id, sceneObject.SceneObjects);
                if (objectDtoChild != null)
                {
                    resultObject = objectDtoChild;
                }
            }

            return resultObject;
        }

        /// <summary>
        /// Вызывается перед созданием клона
        /// </summary>
        public void BeforeCreatingClone()
        {
            _beforeCloningParent = TargetCollider.transform.parent;
            // The collider stays under its Awake parent until AfterCreatingClone restores the
            // saved parent.
            TargetCollider.transform.SetParent(_parent);
        }

        /// <summary>
        /// Вызывается после создания клона
        /// </summary>
        public void AfterCreatingClone(Wrapper cloneObject)
        {
            TargetCollider.transform.parent = _beforeCloningParent;
        }

        /// <summary>
        /// Вызывается, когда уничтожается клон
        /// </summary>
        public void OnCloneDestroyed(Wrapper cloneObject)
        {
        }
    }
}
