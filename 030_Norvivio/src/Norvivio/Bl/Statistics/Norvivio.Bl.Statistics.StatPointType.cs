/*
 * Protobuf enum naming each kind of statistic point, numbered 0 to 23 without gaps; the name
 * prefixes group them into live stream, service, archive channel, replica, archive volume and host
 * usage metrics.
 */
namespace Norvivio.Bl.Statistics {
    public enum StatPointType {
        /// <summary>
        /// SptLiveFps is zero and there is no unspecified member, so a point whose type was never
        /// set reads as SptLiveFps.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("SPT_LiveFPS")] SptLiveFps = 0,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_LiveBitrate")] SptLiveBitrate = 1,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_LiveWidth")] SptLiveWidth = 2,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_LiveHeight")] SptLiveHeight = 3,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_LiveMediaType")] SptLiveMediaType = 4,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_LiveStreamType")] SptLiveStreamType = 5,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ServiceState")] SptServiceState = 6,
        /// <summary>
        /// Archive channel and replica points occupy 7 to 12, between the service state at 6 and
        /// the volume group.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ArchiveChannelFPS")] SptArchiveChannelFps = 7,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ArchiveChannelBitrate")] SptArchiveChannelBitrate = 8,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ArchiveChannelLoss")] SptArchiveChannelLoss = 9,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ReplicaChannelProgress")] SptReplicaChannelProgress = 10,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ReplicaChannelState")] SptReplicaChannelState = 11,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ArchiveFeedOverflow")] SptArchiveFeedOverflow = 12,
        /// <summary>
        /// Volume speeds, ratios and state occupy 13 to 17, with write and read paired on adjacent
        /// numbers.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ArchiveVolumeWriteSpeed")] SptArchiveVolumeWriteSpeed = 13,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ArchiveVolumeReadSpeed")] SptArchiveVolumeReadSpeed = 14,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ArchiveVolumeWriteRatio")] SptArchiveVolumeWriteRatio = 15,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ArchiveVolumeReadRatio")] SptArchiveVolumeReadRatio = 16,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ArchiveVolumeState")] SptArchiveVolumeState = 17,
        /// <summary>
        /// Host-wide usage points run from 18 to 23; a new kind needs 24 or above so that stored
        /// points keep their meaning.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("SPT_CpuTotalUsage")] SptCpuTotalUsage = 18,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_MemoryTotalUsage")] SptMemoryTotalUsage = 19,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_NetMaxUsage")] SptNetMaxUsage = 20,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_DiskSpaceUsage")] SptDiskSpaceUsage = 21,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ArchiveVolumeUsage")] SptArchiveVolumeUsage = 22,
        [global::Google.Protobuf.Reflection.OriginalName("SPT_ArchiveUsage")] SptArchiveUsage = 23,
    }
}
