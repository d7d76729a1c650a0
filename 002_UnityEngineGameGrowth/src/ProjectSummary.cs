/*
 * Serializable project description: project, organization and core organization ids, an
 * integration level string, and per-provider settings in providers. Every instance field is hidden
 * from Unity's default inspector.
 */
using System;

namespace UnityEngine.GameGrowth
{
    [Serializable]
    public class ProjectSummary
    {
        public static readonly string k_InspectorProjectIdLabel;
        public static readonly string k_InspectorOrganizationIdLabel;
        [HideInInspector]
        public string projectId;
        [HideInInspector]
        public string integrationLevel;
        [HideInInspector]
        public string organizationId;
        [HideInInspector]
        public string coreOrganizationId;
        [HideInInspector]
        public ProjectProviderConfiguration providers;

    }
}
