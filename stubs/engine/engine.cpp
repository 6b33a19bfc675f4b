// Stand-in for the native JalteTorHarmony engine, whose renderer and decoder can't be had here.
// It keeps the object model for real (engine, scenes with their script threads, entities,
// components, properties, signals), reads media metadata with libavformat, and reports
// operations through the components' signals. Nothing is rendered or decoded: trim and export
// copy the input's packets (or bytes) into the output file.
// The exported names are the ones HarmonyPINVOKE declares: "CSharp_JalteTorHarmony_" + member.
// tests/Player.Tests/Player.Tests.csproj builds it as libJalteTorHarmony.so with g++ and
// pkg-config's libavformat, libavcodec and libavutil.
#include <algorithm>
#include <cmath>
#include <chrono>
#include <condition_variable>
#include <cstdint>
#include <cstdio>
#include <cstring>
#include <deque>
#include <fstream>
#include <functional>
#include <map>
#include <memory>
#include <mutex>
#include <string>
#include <thread>
#include <vector>
#include <sys/stat.h>
extern "C" {
#include <libavformat/avformat.h>
#include <libavutil/display.h>
#include <libavutil/pixdesc.h>
#include <libavutil/spherical.h>
}

#define EXPORT extern "C" __attribute__((visibility("default")))
#define API(name) CSharp_JalteTorHarmony_##name

// Values of the wrapper's enums (002_JalteTorHarmony/src/Enums.cs).
namespace Code {
enum : int { NONE = 0x00, FILENOTFOUND = 0x03, FILENOTRECOGNIZED = 0x04, FILECORRUPTED = 0x05, FORMATNOTSUPPORTED = 0x09,
    DECODE_HW_NOT_SUPPORTED = 0x0B,
    INVALID_OUTPUT_FILEPATH = 0x12, INVALID_MEDIA_SOURCE = 0x15,
    COMPONENT_EXPORTER_FILEPATH_INVALID = 0x4E, COMPONENT_EXPORTER_MEDIA_INVALID = 0x4F,
    COMPONENT_MEDIATRIM_INPUT_INVALID = 0x51, COMPONENT_MEDIATRIM_OUTPUT_INVALID = 0x52,
    COMPONENT_MEDIATRIM_TIMERANGE_INVALID = 0x53,
    COMPONENT_REELSTEADY_CACHE_FILEPATH_INVALID = 0x7A, COMPONENT_REELSTEADY_REMOVE_SYNCPOINT_FAILED = 0x7D,
    COMPONENT_REELSTEADY_UPDATE_SYNCPOINT_FAILED = 0x7E, COMPONENT_REELSTEADY_STATE_INVALID = 0x81,
    COMPONENT_REFRAME_ADD_FAILED = 0x82, COMPONENT_REFRAME_DESERIALIZE_FAILED = 0x84,
    COMPONENT_REFRAME_REMOVE_FAILED = 0x86, COMPONENT_REFRAME_SERIALIZE_FAILED = 0x87,
    COMPONENT_REFRAME_UPDATE_FAILED = 0x88, MUXER_FAILED = 0xA4, MUXER_FORMAT_NOT_SUPPORTED = 0xA6,
    ENGINE_COMPONENT_STATE_INVALID = 0x98, MUXER_SAMPLE_WRITE_FAILED = 0xA8 };
}
namespace Format {
enum : int { UNKNOWN = 0, IMAGE = 0x10000000, VIDEO = 0x20000000, AUDIO = 0x40000000, IMAGE_JPEG = 0x11000001,
    SDR_REC_709_PERCEPTUALQUANTIZER_8_BITS = 0x20010001, SDR_REC_709_PERCEPTUALQUANTIZER_10_BITS = 0x20010002,
    BT_2020_HDR_HYBRIDLOGGAMMA = 0x20010004, BT_2020_HDR_PERCEPTUALQUANTIZER = 0x20010005 };
}
namespace Projection {
enum : int { UNKNOWN = 0, STANDARD = 1, ERP = 2, EAC_SINGLE = 3 };
}
namespace RsState {
enum : int { INITIALIZE = 0, ANALYZE_FRAMES = 1, STABILIZE = 2, ADJUST_SYNCPOINT = 3, COMPLETE = 4, FAILED = 5, READY = COMPLETE };
}
namespace RsAction {
enum : int { NONE, ENABLE, UPDATE, RESTART, ADD_SYNC_POINT, REMOVE_SYNC_POINT, UPDATE_SYNC_POINT, FINISH_EDITING_SYNC_POINT };
}

struct Error {
    int Code;
    std::string Filename;
    uint32_t Line;
    std::string Message;
};
#define MAKE_ERROR(code, message) new Error{code, __FILE_NAME__, __LINE__, message}

// ---------------------------------------------------------------- signals and properties

/// Listeners are called in the order they connected, with no lock held, so a listener may call
/// back into the engine. Disconnect removes the first listener with an equal function pointer.
template <class... A> struct Signal {
    using Fn = void (*)(A...);
    std::mutex m;
    std::vector<Fn> fns;
    void Connect(Fn f) { std::lock_guard<std::mutex> l(m); fns.push_back(f); }
    void Disconnect(Fn f) {
        std::lock_guard<std::mutex> l(m);
        auto it = std::find(fns.begin(), fns.end(), f);
        if (it != fns.end()) fns.erase(it);
    }
    void Emit(A... a) {
        std::vector<Fn> copy;
        { std::lock_guard<std::mutex> l(m); copy = fns; }
        for (Fn f : copy) f(a...);
    }
};

struct Keyframe;
using SignalVoid = Signal<>;
using SignalUInt = Signal<uint32_t>;
using SignalULongULong = Signal<uint64_t, uint64_t>;
using SignalBool = Signal<int>;
using SignalKeyFrame = Signal<Keyframe*>;
using SignalReelSteadyStateChanged = Signal<int, int>;
using SignalErrorCode = Signal<int>;
using SignalErrorULong = Signal<int, uint64_t>;
using SignalErrorULongDouble = Signal<int, uint64_t, double>;
using SignalErrorULongULongDouble = Signal<int, uint64_t, uint64_t, double>;
using SignalError = Signal<Error*>;

/// A value with its change signal. The hook lets the owning component react to a set.
template <class T> struct Property {
    std::mutex m;
    T value{};
    SignalVoid OnChanged;
    std::function<void()> hook;
    T Get() { std::lock_guard<std::mutex> l(m); return value; }
    void Set(const T& v) {
        { std::lock_guard<std::mutex> l(m); value = v; }
        if (hook) hook();
        OnChanged.Emit();
    }
};

struct SizeFloat { float width, height; };
struct SizeUInt { uint32_t width, height; };
struct TimeRange { uint64_t StartTime, EndTime; };
struct Rational { uint32_t numerator, denominator; };
struct PointFloat { float x, y; };
struct ColorProfile { int primaries, rgbTransferFunction, yuvTransferMatrix, nominalRange; };
struct Matrix44 { float m[16] = {1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1}; };

struct Keyframe {
    uint64_t presentationTime;
    int easing;
    int motionBlurEnabled;
    float motionBlur;
};

// ---------------------------------------------------------------- media metadata

struct StreamFormat {
    int type = Format::UNKNOWN;
    SizeUInt resolution{0, 0};
    Rational framerate{0, 1};
    uint8_t colorDepth = 8;
    int rotation = 0;
};

struct ProjectionDesc { int Format = Projection::UNKNOWN; };

struct FileMetadata2 {
    int type = Format::UNKNOWN;
    std::string url;
    uint64_t size = 0;
    uint64_t duration = 0;
    bool gpmf = false;
    ProjectionDesc projection;
    std::vector<StreamFormat> streams;
};

static int OpenInput(const std::string& path, AVFormatContext** ic) {
    struct stat st;
    if (path.empty() || stat(path.c_str(), &st) != 0) return Code::FILENOTFOUND;
    if (avformat_open_input(ic, path.c_str(), nullptr, nullptr) < 0) return Code::FILENOTRECOGNIZED;
    if (avformat_find_stream_info(*ic, nullptr) < 0) {
        avformat_close_input(ic);
        return Code::FILECORRUPTED;
    }
    return Code::NONE;
}

static const uint8_t* SideData(AVStream* s, AVPacketSideDataType type) {
#if LIBAVFORMAT_VERSION_MAJOR >= 61
    const AVPacketSideData* sd = av_packet_side_data_get(s->codecpar->coded_side_data, s->codecpar->nb_coded_side_data, type);
    return sd ? sd->data : nullptr;
#else
    return av_stream_get_side_data(s, type, nullptr);
#endif
}

/// The visual stream's format: stills by codec, video by transfer function and bit depth.
static int FormatOfVisual(const AVCodecParameters* par, bool still, uint8_t depth) {
    if (still) return par->codec_id == AV_CODEC_ID_MJPEG ? Format::IMAGE_JPEG : Format::IMAGE;
    if (par->color_trc == AVCOL_TRC_SMPTE2084) return Format::BT_2020_HDR_PERCEPTUALQUANTIZER;
    if (par->color_trc == AVCOL_TRC_ARIB_STD_B67) return Format::BT_2020_HDR_HYBRIDLOGGAMMA;
    return depth > 8 ? Format::SDR_REC_709_PERCEPTUALQUANTIZER_10_BITS : Format::SDR_REC_709_PERCEPTUALQUANTIZER_8_BITS;
}

/// Reads what the Player shows from the file itself. Returns null and sets code when the file
/// is missing or holds no media.
static FileMetadata2* ReadMetadata(const std::string& path, int* code) {
    AVFormatContext* ic = nullptr;
    *code = OpenInput(path, &ic);
    if (*code != Code::NONE) return nullptr;
    auto* md = new FileMetadata2();
    md->url = path;
    struct stat st;
    stat(path.c_str(), &st);
    md->size = (uint64_t)st.st_size;
    md->duration = ic->duration > 0 ? (uint64_t)ic->duration : 0;
    // Image demuxers (image2, jpeg_pipe, png_pipe...) read stills.
    std::string demuxer = ic->iformat->name;
    bool still = demuxer.find("image") != std::string::npos || demuxer.find("_pipe") != std::string::npos;
    bool hasVideo = false, hasAudio = false;
    for (unsigned i = 0; i < ic->nb_streams; i++) {
        AVStream* s = ic->streams[i];
        AVCodecParameters* par = s->codecpar;
        if (par->codec_type == AVMEDIA_TYPE_DATA && par->codec_tag == MKTAG('g', 'p', 'm', 'd')) md->gpmf = true;
        StreamFormat sf;
        if (par->codec_type == AVMEDIA_TYPE_VIDEO && !(s->disposition & AV_DISPOSITION_ATTACHED_PIC)) {
            hasVideo = true;
            sf.resolution = {(uint32_t)par->width, (uint32_t)par->height};
            AVRational fr = s->avg_frame_rate.num > 0 ? s->avg_frame_rate : s->r_frame_rate;
            sf.framerate = fr.num > 0 && fr.den > 0 ? Rational{(uint32_t)fr.num, (uint32_t)fr.den} : Rational{30, 1};
            const AVPixFmtDescriptor* pix = av_pix_fmt_desc_get((AVPixelFormat)par->format);
            if (pix) sf.colorDepth = (uint8_t)pix->comp[0].depth;
            if (const uint8_t* matrix = SideData(s, AV_PKT_DATA_DISPLAYMATRIX)) {
                // The display matrix turns counter-clockwise; the Player counts quarter turns.
                int degrees = (int)(-av_display_rotation_get((const int32_t*)matrix) + 360.5) % 360;
                sf.rotation = degrees / 90;
            }
            sf.type = FormatOfVisual(par, still, sf.colorDepth);
            if (const uint8_t* sph = SideData(s, AV_PKT_DATA_SPHERICAL)) {
                auto* map = (const AVSphericalMapping*)sph;
                md->projection.Format = map->projection == AV_SPHERICAL_CUBEMAP ? Projection::EAC_SINGLE : Projection::ERP;
            } else if (md->projection.Format == Projection::UNKNOWN) {
                md->projection.Format = Projection::STANDARD;
            }
        } else if (par->codec_type == AVMEDIA_TYPE_AUDIO) {
            hasAudio = true;
            sf.type = Format::AUDIO;
        } else {
            continue;
        }
        md->streams.push_back(sf);
    }
    avformat_close_input(&ic);
    md->type = hasVideo ? (still ? Format::IMAGE : Format::VIDEO) : (hasAudio ? Format::AUDIO : Format::UNKNOWN);
    if (md->type == Format::UNKNOWN) {
        delete md;
        *code = Code::FILENOTRECOGNIZED;
        return nullptr;
    }
    return md;
}

// ---------------------------------------------------------------- output files

/// Told the bytes or µs done; answers false to stop the copy.
using Progress = std::function<bool(uint64_t done, uint64_t total)>;

/// Copies the file byte for byte: an operation that renders nothing still writes its output.
static Error* CopyBytes(const std::string& in, const std::string& out, const Progress& progress) {
    std::ifstream src(in, std::ios::binary);
    if (!src) return MAKE_ERROR(Code::FILENOTFOUND, in);
    std::ofstream dst(out, std::ios::binary | std::ios::trunc);
    if (!dst) return MAKE_ERROR(Code::INVALID_OUTPUT_FILEPATH, out);
    src.seekg(0, std::ios::end);
    uint64_t total = (uint64_t)src.tellg(), done = 0;
    src.seekg(0);
    std::vector<char> buffer(1 << 16);
    while (src) {
        src.read(buffer.data(), buffer.size());
        dst.write(buffer.data(), src.gcount());
        done += (uint64_t)src.gcount();
        if (!progress(done, total)) break;
    }
    return dst ? nullptr : MAKE_ERROR(Code::INVALID_OUTPUT_FILEPATH, out);
}

/// Copies the packets of [start, end] µs from the input into a new file of the container its
/// name asks for, starting at the key frame before start. No sample is decoded or encoded.
static Error* CopyPackets(const std::string& in, const std::string& out, uint64_t start, uint64_t end, const Progress& progress) {
    AVFormatContext* ic = nullptr;
    int code = OpenInput(in, &ic);
    if (code != Code::NONE) return MAKE_ERROR(code, in);
    AVFormatContext* oc = nullptr;
    if (avformat_alloc_output_context2(&oc, nullptr, nullptr, out.c_str()) < 0) {
        avformat_close_input(&ic);
        return MAKE_ERROR(Code::MUXER_FORMAT_NOT_SUPPORTED, out);
    }
    std::vector<int> map(ic->nb_streams, -1);
    for (unsigned i = 0; i < ic->nb_streams; i++) {
        AVStream* s = ic->streams[i];
        AVMediaType type = s->codecpar->codec_type;
        if ((type != AVMEDIA_TYPE_VIDEO && type != AVMEDIA_TYPE_AUDIO) || (s->disposition & AV_DISPOSITION_ATTACHED_PIC)) continue;
        AVStream* os = avformat_new_stream(oc, nullptr);
        avcodec_parameters_copy(os->codecpar, s->codecpar);
        os->codecpar->codec_tag = 0;
        os->time_base = s->time_base;
        map[i] = os->index;
    }
    Error* error = nullptr;
    if (!(oc->oformat->flags & AVFMT_NOFILE) && avio_open(&oc->pb, out.c_str(), AVIO_FLAG_WRITE) < 0) {
        error = MAKE_ERROR(Code::INVALID_OUTPUT_FILEPATH, out);
    } else if (avformat_write_header(oc, nullptr) < 0) {
        error = MAKE_ERROR(Code::MUXER_FAILED, out);
    } else {
        if (start > 0) av_seek_frame(ic, -1, (int64_t)start, AVSEEK_FLAG_BACKWARD);
        AVPacket* pkt = av_packet_alloc();
        int64_t first = AV_NOPTS_VALUE;
        uint64_t done = 0;
        bool going = true;
        while (going && !error && av_read_frame(ic, pkt) >= 0) {
            unsigned index = (unsigned)pkt->stream_index;
            int64_t ts = pkt->dts != AV_NOPTS_VALUE ? pkt->dts : pkt->pts;
            if (index >= map.size() || map[index] < 0 || ts == AV_NOPTS_VALUE) { av_packet_unref(pkt); continue; }
            AVStream* is = ic->streams[index];
            AVStream* os = oc->streams[map[index]];
            int64_t us = av_rescale_q(ts, is->time_base, AV_TIME_BASE_Q);
            if (us > (int64_t)end) { av_packet_unref(pkt); break; }
            if (first == AV_NOPTS_VALUE) first = us;
            int64_t offset = av_rescale_q(first, AV_TIME_BASE_Q, is->time_base);
            if (pkt->pts != AV_NOPTS_VALUE) pkt->pts -= offset;
            if (pkt->dts != AV_NOPTS_VALUE) pkt->dts -= offset;
            av_packet_rescale_ts(pkt, is->time_base, os->time_base);
            pkt->stream_index = map[index];
            pkt->pos = -1;
            if (av_interleaved_write_frame(oc, pkt) < 0) error = MAKE_ERROR(Code::MUXER_SAMPLE_WRITE_FAILED, out);
            av_packet_unref(pkt);
            // Streams interleave, so the furthest time reached so far is what is done.
            if (us > (int64_t)start) done = std::max(done, (uint64_t)us - start);
            going = progress(done, end - start);
        }
        av_packet_free(&pkt);
        if (av_write_trailer(oc) < 0 && !error) error = MAKE_ERROR(Code::MUXER_FAILED, out);
        if (going && !error) progress(end - start, end - start);
    }
    if (!(oc->oformat->flags & AVFMT_NOFILE)) avio_closep(&oc->pb);
    avformat_free_context(oc);
    avformat_close_input(&ic);
    return error;
}

// ---------------------------------------------------------------- scene graph

struct Scene;
struct Entity;

/// Entity and component lists are guarded by one lock, never held while a listener runs.
static std::recursive_mutex gGraph;

struct Component : std::enable_shared_from_this<Component> {
    uint32_t id = 0;
    Entity* entity = nullptr;
    virtual ~Component() {}
    /// The pointer of the concrete type, which the wrapper's T(IntPtr, bool) expects.
    virtual void* Self() = 0;
};

template <class D, uint32_t ID> struct ComponentT : Component {
    static constexpr uint32_t kId = ID;
    ComponentT() { id = ID; }
    void* Self() override { return static_cast<D*>(this); }
};

struct Entity {
    std::string name;
    Scene* scene = nullptr;
    std::vector<std::shared_ptr<Entity>> children;
    std::vector<std::shared_ptr<Component>> components;
};

struct EntityHandle { std::shared_ptr<Entity> entity; };

using EntityRef = std::weak_ptr<Entity>;

template <class T> static std::shared_ptr<T> FindComponent(Entity* e) {
    std::lock_guard<std::recursive_mutex> l(gGraph);
    if (e)
        for (auto& c : e->components)
            if (c->id == T::kId) return std::static_pointer_cast<T>(c);
    return nullptr;
}

template <class T> static std::shared_ptr<T> FindComponent(const EntityRef& ref) { return FindComponent<T>(ref.lock().get()); }

static std::shared_ptr<Component> CreateComponent(uint32_t id);
static void RaiseError(Scene* scene, Error* error);
static void Post(Scene* scene, std::function<void()> task);

static std::shared_ptr<Component> AddComponent(Entity* e, uint32_t id, int before = -1) {
    std::shared_ptr<Component> c = CreateComponent(id);
    if (!c) return nullptr;
    c->entity = e;
    std::lock_guard<std::recursive_mutex> l(gGraph);
    auto at = e->components.end();
    if (before >= 0)
        at = std::find_if(e->components.begin(), e->components.end(), [&](const std::shared_ptr<Component>& x) { return x->id == (uint32_t)before; });
    e->components.insert(at, c);
    return c;
}

// ---------------------------------------------------------------- components

struct MediaAsset : ComponentT<MediaAsset, 4> {
    Property<std::string> FilePath;
    std::mutex m;
    std::unique_ptr<FileMetadata2> metadata;
    MediaAsset() { FilePath.hook = [this] { Load(); }; }
    /// Reads the file's metadata when the path is set; a failure goes to the scene's OnError.
    void Load() {
        int code = Code::NONE;
        FileMetadata2* md = ReadMetadata(FilePath.Get(), &code);
        { std::lock_guard<std::mutex> l(m); metadata.reset(md); }
        if (!md) RaiseError(entity ? entity->scene : nullptr, MAKE_ERROR(code, FilePath.Get()));
    }
    FileMetadata2* Metadata() { std::lock_guard<std::mutex> l(m); return metadata.get(); }
};

struct Transform : ComponentT<Transform, 1> {
    Property<Matrix44> Matrix;
};

/// Row-major rotation of yaw (about y), then pitch (about x), then roll (about z), in degrees.
static Matrix44 Rotation(float yaw, float pitch, float roll) {
    const float k = 3.14159265f / 180;
    float cy = std::cos(yaw * k), sy = std::sin(yaw * k), cp = std::cos(pitch * k), sp = std::sin(pitch * k);
    float cr = std::cos(roll * k), sr = std::sin(roll * k);
    float r[9] = {cy * cr + sy * sp * sr, -cy * sr + sy * sp * cr, sy * cp,
                  cp * sr, cp * cr, -sp,
                  -sy * cr + cy * sp * sr, sy * sr + cy * sp * cr, cy * cp};
    Matrix44 m;
    for (int i = 0; i < 9; i++) m.m[(i / 3) * 4 + i % 3] = r[i];
    return m;
}

/// The view: gestures turn the entity's Transform and zoom the lens.
struct Camera : ComponentT<Camera, 2> {
    Property<int> Mode;
    Property<PointFloat> LookSensitivity;
    Property<float> RollSensitivity, ZoomSensitivity;
    Property<SizeFloat> Pixels, AspectRatio;
    Property<float> Fov, LensZoom, LensFishEye;
    std::mutex m;
    float yaw = 0, pitch = 0, roll = 0;
    Camera() {
        LookSensitivity.value = {1, 1};
        RollSensitivity.value = ZoomSensitivity.value = 1;
        AspectRatio.value = {16, 9};
        Fov.value = 90;
        LensZoom.value = 1;
    }
    void Turn(float dYaw, float dPitch, float dRoll) {
        Matrix44 rotation;
        {
            std::lock_guard<std::mutex> l(m);
            yaw += dYaw;
            pitch = std::max(-90.f, std::min(90.f, pitch + dPitch));
            roll += dRoll;
            rotation = Rotation(yaw, pitch, roll);
        }
        if (auto transform = FindComponent<Transform>(entity)) transform->Matrix.Set(rotation);
    }
    /// A drag of the whole view's width (1000 pixels until Pixels is set) turns by the field of view.
    void Look(int dx, int dy) {
        float width = Pixels.Get().width > 0 ? Pixels.Get().width : 1000, degrees = Fov.Get() / LensZoom.Get() / width;
        PointFloat sensitivity = LookSensitivity.Get();
        Turn(dx * degrees * sensitivity.x, dy * degrees * sensitivity.y, 0);
    }
    void Roll(int degrees) { Turn(0, 0, degrees * RollSensitivity.Get()); }
    /// A wheel notch (120) zooms by about 12%.
    void Zoom(int delta) { LensZoom.Set(std::max(0.25f, std::min(4.f, LensZoom.Get() * std::pow(1.001f, delta * ZoomSensitivity.Get())))); }
    /// Filter 0 resets the rotation, 1 the zoom only; without a filter both.
    void Reset(int filter) {
        if (filter != 1) {
            { std::lock_guard<std::mutex> l(m); yaw = pitch = roll = 0; }
            Turn(0, 0, 0);
        }
        if (filter != 0) LensZoom.Set(1);
    }
};

struct AudioEmitter : ComponentT<AudioEmitter, 10> {
    Property<EntityRef> MediaEntity;
    Property<float> Volume;
    AudioEmitter() { Volume.value = 1; }
};

struct MediaStabilization : ComponentT<MediaStabilization, 5> {
    Property<int> Current;
    Property<EntityRef> MediaEntity;
};

struct EffectGrid : ComponentT<EffectGrid, 11> {};

/// Playback: a clock the scene advances while the player plays, reported by OnProgressed;
/// OnEnded at the end of the media or of MediaTimeRange.
struct PlayerComponent : ComponentT<PlayerComponent, 3> {
    Property<EntityRef> CameraEntity, MediaEntity, ReframeEntity, ReelSteadyEntity;
    Property<int> OutputColorFormat, OutputProjection, Quality, Speed, SeekMode, Flags, OutputWindowHonorAspectRatio, Loop;
    Property<SizeUInt> SphericalResolution;
    Property<void*> OutputWindow;
    Property<TimeRange> MediaTimeRange, CacheTimeRange;
    Property<uint32_t> Threads;
    Property<ColorProfile> OverrideColorProfile;
    SignalVoid OnStarted, OnEnded, OnResourceCreated;
    SignalULongULong OnProgressed;
    std::mutex m;
    bool playing = false, loaded = false;
    uint64_t time = 0, duration = 0;

    PlayerComponent() {
        Speed.value = 1;
        MediaEntity.hook = [this] { Load(); };
    }

    /// Setting the media entity loads its asset: the audio emitter appears on this entity for
    /// media with sound, then OnResourceCreated tells that the resource is ready.
    void Load() {
        std::shared_ptr<MediaAsset> asset = FindComponent<MediaAsset>(MediaEntity.Get());
        FileMetadata2* md = asset ? asset->Metadata() : nullptr;
        {
            std::lock_guard<std::mutex> l(m);
            loaded = md != nullptr;
            playing = false;
            time = 0;
            duration = md ? md->duration : 0;
        }
        if (!md) return;
        bool audio = std::any_of(md->streams.begin(), md->streams.end(), [](const StreamFormat& s) { return (s.type & Format::AUDIO) != 0; });
        std::shared_ptr<AudioEmitter> emitter = FindComponent<AudioEmitter>(entity);
        if (audio && !emitter && entity) emitter = std::static_pointer_cast<AudioEmitter>(AddComponent(entity, AudioEmitter::kId));
        if (emitter) emitter->MediaEntity.Set(MediaEntity.Get());
        OnResourceCreated.Emit();
    }
    void Start() {
        { std::lock_guard<std::mutex> l(m); playing = true; }
        OnStarted.Emit();
    }
    void Pause() { std::lock_guard<std::mutex> l(m); playing = false; }
    void Seek(uint64_t t) {
        uint64_t d;
        { std::lock_guard<std::mutex> l(m); time = std::min(t, duration); t = time; d = duration; }
        OnProgressed.Emit(t, d);
    }
    /// Speed multiplies the time (negative plays backwards, down to the range's start).
    void Tick(uint64_t elapsedUs) {
        TimeRange range = MediaTimeRange.Get();
        bool loop = Loop.Get() != 0, ended = false;
        int64_t step = (int64_t)elapsedUs * Speed.Get();
        uint64_t t, d;
        {
            std::lock_guard<std::mutex> l(m);
            if (!playing || !loaded || step == 0) return;
            uint64_t end = range.EndTime > range.StartTime && range.EndTime < duration ? range.EndTime : duration;
            if (step < 0) {
                time = time > range.StartTime + (uint64_t)-step ? time - (uint64_t)-step : range.StartTime;
                playing = time > range.StartTime;
            } else {
                time += (uint64_t)step;
            }
            if (time >= end) {
                ended = true;
                if (loop) time = range.StartTime; else { time = end; playing = false; }
            }
            t = time;
            d = duration;
        }
        OnProgressed.Emit(t, d);
        if (ended) OnEnded.Emit();
    }
};

/// Reframe keys by presentation time, kept in the sidecar file FilePath (one key a line).
struct Reframe : ComponentT<Reframe, 6> {
    Property<int> Mode;
    Property<EntityRef> CameraEntity;
    Property<std::string> FilePath;
    Property<uint64_t> Duration;
    Property<SizeFloat> AspectRatio;
    Property<int> CurrentEasing, CurrentMotionBlurEnabled;
    Property<float> CurrentMotionBlur;
    SignalKeyFrame OnKeyAdded, OnKeyRemoved;
    std::mutex m;
    std::map<uint64_t, Keyframe*> keys;
    /// Every key ever made lives as long as the component: listeners read them after the call.
    std::vector<std::unique_ptr<Keyframe>> store;

    Reframe() { FilePath.hook = [this] { delete Deserialize(); }; }

    Keyframe* Make(const Keyframe& k) {
        std::lock_guard<std::mutex> l(m);
        store.emplace_back(new Keyframe(k));
        return store.back().get();
    }
    Error* AddKey(uint64_t t) {
        uint64_t duration = Duration.Get();
        if (duration > 0 && t > duration) return MAKE_ERROR(Code::COMPONENT_REFRAME_ADD_FAILED, "time past the duration");
        Keyframe* k = Make({t, CurrentEasing.Get(), CurrentMotionBlurEnabled.Get(), CurrentMotionBlur.Get()});
        { std::lock_guard<std::mutex> l(m); keys[t] = k; }
        OnKeyAdded.Emit(k);
        return nullptr;
    }
    Error* UpdateKey(uint64_t t, bool) {
        std::lock_guard<std::mutex> l(m);
        auto it = keys.find(t);
        if (it == keys.end()) return MAKE_ERROR(Code::COMPONENT_REFRAME_UPDATE_FAILED, "no key at this time");
        *it->second = {t, CurrentEasing.Get(), CurrentMotionBlurEnabled.Get(), CurrentMotionBlur.Get()};
        return nullptr;
    }
    Error* RemoveKey(uint64_t t) {
        Keyframe* k = nullptr;
        {
            std::lock_guard<std::mutex> l(m);
            auto it = keys.find(t);
            if (it == keys.end()) return MAKE_ERROR(Code::COMPONENT_REFRAME_REMOVE_FAILED, "no key at this time");
            k = it->second;
            keys.erase(it);
        }
        OnKeyRemoved.Emit(k);
        return nullptr;
    }
    Error* ClearAllKeys() {
        std::vector<Keyframe*> removed;
        {
            std::lock_guard<std::mutex> l(m);
            for (auto& kv : keys) removed.push_back(kv.second);
            keys.clear();
        }
        for (Keyframe* k : removed) OnKeyRemoved.Emit(k);
        return nullptr;
    }
    Error* Serialize() {
        std::string path = FilePath.Get();
        std::ofstream out(path, std::ios::trunc);
        if (path.empty() || !out) return MAKE_ERROR(Code::COMPONENT_REFRAME_SERIALIZE_FAILED, path);
        std::lock_guard<std::mutex> l(m);
        for (auto& kv : keys)
            out << kv.second->presentationTime << ' ' << kv.second->easing << ' ' << kv.second->motionBlurEnabled << ' ' << kv.second->motionBlur << '\n';
        return out ? nullptr : MAKE_ERROR(Code::COMPONENT_REFRAME_SERIALIZE_FAILED, path);
    }
    /// Loads the sidecar if there is one, raising OnKeyAdded for each key read.
    Error* Deserialize() {
        std::string path = FilePath.Get();
        std::ifstream in(path);
        if (!in) return MAKE_ERROR(Code::COMPONENT_REFRAME_DESERIALIZE_FAILED, path);
        std::vector<Keyframe*> added;
        Keyframe k{};
        while (in >> k.presentationTime >> k.easing >> k.motionBlurEnabled >> k.motionBlur) {
            Keyframe* key = Make(k);
            std::lock_guard<std::mutex> l(m);
            keys[k.presentationTime] = key;
            added.push_back(key);
        }
        for (Keyframe* key : added) OnKeyAdded.Emit(key);
        return nullptr;
    }
};

/// Trim: copies the packets of [StartTime, EndTime] into OutputFilePath, reporting percents.
struct MediaTrim : ComponentT<MediaTrim, 8> {
    Property<std::string> InputFilePath, OutputFilePath;
    Property<uint64_t> StartTime, EndTime;
    SignalUInt OnProgressed;
    Error* Execute() {
        std::string in = InputFilePath.Get(), out = OutputFilePath.Get();
        uint64_t start = StartTime.Get(), end = EndTime.Get();
        if (in.empty()) return MAKE_ERROR(Code::COMPONENT_MEDIATRIM_INPUT_INVALID, in);
        if (out.empty() || out == in) return MAKE_ERROR(Code::COMPONENT_MEDIATRIM_OUTPUT_INVALID, out);
        if (end <= start) return MAKE_ERROR(Code::COMPONENT_MEDIATRIM_TIMERANGE_INVALID, "end before start");
        uint32_t last = UINT32_MAX;
        return CopyPackets(in, out, start, end, [&](uint64_t done, uint64_t total) {
            uint32_t percent = (uint32_t)std::min<uint64_t>(100, done * 100 / std::max<uint64_t>(total, 1));
            if (percent != last) OnProgressed.Emit(last = percent);
            return true;
        });
    }
};

/// Export: writes OutputFilePath from the media entity's file on the scene's thread, raising
/// OnStarted, OnProgressed (µs done, µs total) and OnStopped once per Start, also on failure.
/// Pause holds the copy until Start resumes it; Stop ends it and drops the partial output.
struct Exporter : ComponentT<Exporter, 7> {
    Property<EntityRef> CameraEntity, MediaEntity, ReframeEntity, ReelSteadyEntity;
    Property<int> OutputProjection, VisualFormat, OutputBitrateType, AudioFormat, OutputContainerFormat, EncodeFlags, AudioDisable;
    Property<TimeRange> MediaTrimRange;
    Property<SizeUInt> VisualResolution;
    Property<Rational> VisualFramerate;
    Property<uint32_t> VisualEncodingQuality, EncodeThreads, DecodeThreads;
    Property<ColorProfile> VisualColorProfile;
    Property<uint64_t> OutputBitrate;
    Property<std::string> OutputFilePath;
    SignalVoid OnStarted;
    SignalULongULong OnProgressed;
    SignalBool OnStopped;
    std::mutex m;
    std::condition_variable resumed;
    bool exporting = false, paused = false, stopped = false;

    Error* Start() {
        {
            std::lock_guard<std::mutex> l(m);
            if (exporting && paused) {
                paused = false;
                resumed.notify_all();
                return nullptr;
            }
            exporting = true;
            paused = stopped = false;
        }
        std::shared_ptr<MediaAsset> asset = FindComponent<MediaAsset>(MediaEntity.Get());
        FileMetadata2* md = asset ? asset->Metadata() : nullptr;
        std::string out = OutputFilePath.Get();
        Error* error = !md ? MAKE_ERROR(Code::COMPONENT_EXPORTER_MEDIA_INVALID, "no media")
                     : out.empty() ? MAKE_ERROR(Code::COMPONENT_EXPORTER_FILEPATH_INVALID, out) : nullptr;
        std::string in = md ? md->url : "";
        TimeRange range = MediaTrimRange.Get();
        auto self = std::static_pointer_cast<Exporter>(shared_from_this());
        Scene* scene = entity->scene;
        bool failed = error != nullptr;
        Post(scene, [self, scene, failed, in, out, range] {
            Error* e = nullptr;
            bool written = false;
            if (!failed && !self->Stopped()) {
                self->OnStarted.Emit();
                Progress progress = [&](uint64_t done, uint64_t total) { self->OnProgressed.Emit(done, total); return self->Wait(); };
                // An empty range is one frame; with nothing rendered, the output is the input's copy.
                e = range.EndTime > range.StartTime ? CopyPackets(in, out, range.StartTime, range.EndTime, progress) : CopyBytes(in, out, progress);
                written = !e && !self->Stopped();
                if (self->Stopped()) std::remove(out.c_str());
            }
            { std::lock_guard<std::mutex> l(self->m); self->exporting = false; }
            RaiseError(scene, e);
            self->OnStopped.Emit(written);
        });
        return error;
    }
    /// Holds the copy while paused; false once stopped.
    bool Wait() {
        std::unique_lock<std::mutex> l(m);
        resumed.wait(l, [this] { return !paused || stopped; });
        return !stopped;
    }
    bool Stopped() { std::lock_guard<std::mutex> l(m); return stopped; }
    Error* Pause() {
        std::lock_guard<std::mutex> l(m);
        if (!exporting) return MAKE_ERROR(Code::ENGINE_COMPONENT_STATE_INVALID, "not exporting");
        paused = true;
        return nullptr;
    }
    Error* Stop() {
        std::lock_guard<std::mutex> l(m);
        stopped = true;
        resumed.notify_all();
        return nullptr;
    }
};

/// ReelSteady keeps its sync points (frame index → centre time and offset) and its state; with
/// no gyro analysis here, each action passes through its busy state and back to ready at once.
struct ReelSteady : ComponentT<ReelSteady, 9> {
    Property<std::string> CacheFilePath;
    Property<int> AutoStart;
    Property<EntityRef> MediaEntity;
    Property<SizeFloat> OutputSize, DefaultAspectRatio, AspectRatio;
    Property<float> FrustumHeight, StaticFov, Defisheye, RectilinearDefisheye, Smoothness, CroppingSpeed, ZoomScale, ZFov;
    Property<int> UseSuperViewInput, UseSuperViewOutput, UseLinearMode, UseHorizonLevel, UseRollingShutter, LinkSmoothingAndCropping;
    Property<int> SyncPointEditingAvailable, SyncPointsGeneratedBefore, HorizonLevelingSupported, FlipGyroSupported, FlipGyroEnabled;
    SignalErrorCode OnSupportChecked, OnExecuted;
    SignalReelSteadyStateChanged OnStateChanged;
    SignalErrorULongULongDouble OnSyncPointAdded;
    SignalErrorULong OnSyncPointRemoved;
    SignalErrorULongDouble OnSyncPointUpdated;
    SignalVoid OnAllSyncPointsRemoved;
    std::mutex m;
    int state = RsState::READY, lastAction = RsAction::NONE;
    struct SyncPoint { uint64_t centerTime; double offset; };
    std::map<uint64_t, SyncPoint> points;
    bool editing = false;
    double editingOffset = 0;

    FileMetadata2* Media() {
        std::shared_ptr<MediaAsset> asset = FindComponent<MediaAsset>(MediaEntity.Get());
        if (!asset) asset = FindComponent<MediaAsset>(entity);
        return asset ? asset->Metadata() : nullptr;
    }
    /// Runs an action: busy state, the action's own signal, then ready again.
    void Act(int action, int busy, const std::function<void()>& report) {
        { std::lock_guard<std::mutex> l(m); lastAction = action; state = busy; }
        OnStateChanged.Emit(Code::NONE, busy);
        report();
        { std::lock_guard<std::mutex> l(m); state = RsState::READY; }
        OnStateChanged.Emit(Code::NONE, RsState::READY);
    }
    Error* Execute() {
        if (!Media()) return MAKE_ERROR(Code::INVALID_MEDIA_SOURCE, "no media");
        Act(RsAction::ENABLE, RsState::STABILIZE, [this] { Stabilized(); OnExecuted.Emit(Code::NONE); });
        return nullptr;
    }
    /// What a run leaves: the output size of the chosen aspect ratio, sync points that can be
    /// edited from then on, and horizon levelling where the file carries motion data (GPMF).
    void Stabilized() {
        SizeFloat ratio = AspectRatio.Get();
        SizeUInt size = GetResolutionForAspectRatio({(uint32_t)ratio.width, (uint32_t)ratio.height});
        OutputSize.Set({(float)size.width, (float)size.height});
        SyncPointEditingAvailable.Set(1);
        HorizonLevelingSupported.Set(Media() && Media()->gpmf);
    }
    Error* AddSyncPoint(uint64_t centerTime) {
        FileMetadata2* md = Media();
        Rational fr = md && !md->streams.empty() ? md->streams[0].framerate : Rational{30, 1};
        // The frame index as the Player computes it from the frame duration.
        uint64_t frame = (uint64_t)(centerTime / ((double)fr.denominator / std::max(fr.numerator, 1u) * 1000000));
        { std::lock_guard<std::mutex> l(m); points[frame] = {centerTime, 0}; }
        Act(RsAction::ADD_SYNC_POINT, RsState::ADJUST_SYNCPOINT, [&] { OnSyncPointAdded.Emit(Code::NONE, frame, centerTime, 0.0); });
        return nullptr;
    }
    Error* RemoveSyncPoint(uint64_t frame) {
        {
            std::lock_guard<std::mutex> l(m);
            if (!points.erase(frame)) return MAKE_ERROR(Code::COMPONENT_REELSTEADY_REMOVE_SYNCPOINT_FAILED, "no sync point");
        }
        Act(RsAction::REMOVE_SYNC_POINT, RsState::ADJUST_SYNCPOINT, [&] { OnSyncPointRemoved.Emit(Code::NONE, frame); });
        return nullptr;
    }
    Error* UpdateSyncPoint(uint64_t frame, double offset) {
        {
            std::lock_guard<std::mutex> l(m);
            auto it = points.find(frame);
            if (it == points.end()) return MAKE_ERROR(Code::COMPONENT_REELSTEADY_UPDATE_SYNCPOINT_FAILED, "no sync point");
            it->second.offset = offset;
        }
        Act(RsAction::UPDATE_SYNC_POINT, RsState::ADJUST_SYNCPOINT, [&] { OnSyncPointUpdated.Emit(Code::NONE, frame, offset); });
        return nullptr;
    }
    Error* StartEditingSyncPoint(uint64_t frame) {
        std::lock_guard<std::mutex> l(m);
        auto it = points.find(frame);
        if (it == points.end()) return MAKE_ERROR(Code::COMPONENT_REELSTEADY_UPDATE_SYNCPOINT_FAILED, "no sync point");
        editing = true;
        editingOffset = it->second.offset;
        return nullptr;
    }
    /// The adjustment is from the offset editing started with; with nothing rendered here, it
    /// is only checked, and Finish applies it.
    Error* AdjustEditingSyncPointOffset(double adjustment) {
        std::lock_guard<std::mutex> l(m);
        if (!editing) return MAKE_ERROR(Code::COMPONENT_REELSTEADY_STATE_INVALID, "not editing");
        return nullptr;
    }
    Error* FinishEditingSyncPoint(uint64_t frame, double adjustment, bool update) {
        double offset;
        {
            std::lock_guard<std::mutex> l(m);
            if (!editing) return MAKE_ERROR(Code::COMPONENT_REELSTEADY_STATE_INVALID, "not editing");
            editing = false;
            offset = editingOffset + adjustment;
        }
        if (!update) return nullptr;
        Error* error = UpdateSyncPoint(frame, offset);
        std::lock_guard<std::mutex> l(m);
        lastAction = RsAction::FINISH_EDITING_SYNC_POINT;
        return error;
    }
    Error* Serialize() {
        std::string path = CacheFilePath.Get();
        std::ofstream out(path, std::ios::trunc);
        if (path.empty() || !out) return MAKE_ERROR(Code::COMPONENT_REELSTEADY_CACHE_FILEPATH_INVALID, path);
        // The settings of the run come first, so a later Deserialize gives them back.
        SizeFloat ratio = AspectRatio.Get();
        out << Smoothness.Get() << ' ' << CroppingSpeed.Get() << ' ' << LinkSmoothingAndCropping.Get() << ' ' << UseHorizonLevel.Get()
            << ' ' << Defisheye.Get() << ' ' << ratio.width << ' ' << ratio.height << '\n';
        std::lock_guard<std::mutex> l(m);
        for (auto& p : points) out << p.first << ' ' << p.second.centerTime << ' ' << p.second.offset << '\n';
        return out ? nullptr : MAKE_ERROR(Code::COMPONENT_REELSTEADY_CACHE_FILEPATH_INVALID, path);
    }
    Error* Deserialize() {
        std::string path = CacheFilePath.Get();
        std::ifstream in(path);
        if (!in) return MAKE_ERROR(Code::COMPONENT_REELSTEADY_CACHE_FILEPATH_INVALID, path);
        float smoothness, cropping, defisheye;
        int link, horizon;
        SizeFloat ratio;
        if (!(in >> smoothness >> cropping >> link >> horizon >> defisheye >> ratio.width >> ratio.height)) return MAKE_ERROR(Code::COMPONENT_REELSTEADY_CACHE_FILEPATH_INVALID, path);
        Smoothness.Set(smoothness); CroppingSpeed.Set(cropping); LinkSmoothingAndCropping.Set(link); UseHorizonLevel.Set(horizon);
        Defisheye.Set(defisheye); AspectRatio.Set(ratio);
        uint64_t frame, center;
        double offset;
        std::vector<std::pair<uint64_t, SyncPoint>> read;
        while (in >> frame >> center >> offset) read.push_back({frame, {center, offset}});
        { std::lock_guard<std::mutex> l(m); for (auto& p : read) points[p.first] = p.second; }
        // Loading the cache restarts the feature with the run it holds.
        Act(RsAction::RESTART, RsState::INITIALIZE, [&] {
            for (auto& p : read) OnSyncPointAdded.Emit(Code::NONE, p.first, p.second.centerTime, p.second.offset);
            Stabilized();
        });
        return nullptr;
    }
    /// The largest size of the given aspect ratio that fits in the media's frame.
    SizeUInt GetResolutionForAspectRatio(SizeUInt ratio) {
        FileMetadata2* md = Media();
        SizeUInt frame = md && !md->streams.empty() ? md->streams[0].resolution : SizeUInt{0, 0};
        if (!ratio.width || !ratio.height) return frame;
        uint32_t width = std::min<uint64_t>(frame.width, (uint64_t)frame.height * ratio.width / ratio.height);
        return {width, (uint32_t)((uint64_t)width * ratio.height / ratio.width)};
    }
};

/// Decoder support on the selected device. There is no graphics device here, so hardware
/// decoding is refused; software decoding takes any visual format at any size.
struct CodecSupport : ComponentT<CodecSupport, 12> {
    Property<uint32_t> MaxWidth, MaxHeight;
    Property<int> IntputFormat, OutputFormat, Flags;
    Property<Rational> Framerate;
    Property<uint64_t> DeviceId;
    Error* Execute() {
        if ((IntputFormat.Get() & (Format::IMAGE | Format::VIDEO)) == 0) return MAKE_ERROR(Code::FORMATNOTSUPPORTED, "not a visual format");
        if (Flags.Get() & 0x1) return MAKE_ERROR(Code::DECODE_HW_NOT_SUPPORTED, "no graphics device");
        MaxWidth.Set(UINT32_MAX);
        MaxHeight.Set(UINT32_MAX);
        return nullptr;
    }
};

static std::shared_ptr<Component> CreateComponent(uint32_t id) {
    switch (id) {
    case Transform::kId: return std::make_shared<Transform>();
    case Camera::kId: return std::make_shared<Camera>();
    case PlayerComponent::kId: return std::make_shared<PlayerComponent>();
    case MediaAsset::kId: return std::make_shared<MediaAsset>();
    case MediaStabilization::kId: return std::make_shared<MediaStabilization>();
    case Reframe::kId: return std::make_shared<Reframe>();
    case Exporter::kId: return std::make_shared<Exporter>();
    case MediaTrim::kId: return std::make_shared<MediaTrim>();
    case ReelSteady::kId: return std::make_shared<ReelSteady>();
    case AudioEmitter::kId: return std::make_shared<AudioEmitter>();
    case EffectGrid::kId: return std::make_shared<EffectGrid>();
    case CodecSupport::kId: return std::make_shared<CodecSupport>();
    }
    return nullptr;
}

// ---------------------------------------------------------------- scenes and engine

using Script = Error* (*)(EntityHandle* root);

/// A scene runs its scripts in order on its own thread; between them it advances the players'
/// clocks while started.
struct Scene {
    std::shared_ptr<Entity> root = std::make_shared<Entity>();
    EntityHandle rootHandle{root};
    SignalError OnError;
    std::mutex m;
    std::condition_variable wake, idle;
    std::deque<std::function<void()>> queue;
    bool busy = false, stop = false, running = false;
    std::thread worker;

    Scene() {
        root->name = "root";
        root->scene = this;
        worker = std::thread([this] { Loop(); });
    }
    bool OnWorker() const { return std::this_thread::get_id() == worker.get_id(); }
    void Post(std::function<void()> task) {
        std::lock_guard<std::mutex> l(m);
        queue.push_back(std::move(task));
        wake.notify_all();
    }
    /// An async script's error goes to OnError.
    void InjectAsync(Script script) { Post([this, script] { RaiseError(this, script(&rootHandle)); }); }
    /// Returns the script's error after it ran. Called from a script or a listener on this
    /// scene's thread, the script runs at once, since waiting there would never end.
    Error* InjectSync(Script script) {
        if (OnWorker()) return script(&rootHandle);
        bool done = false;
        Error* error = nullptr;
        Post([&] {
            error = script(&rootHandle);
            std::lock_guard<std::mutex> l(m);
            done = true;
            idle.notify_all();
        });
        std::unique_lock<std::mutex> l(m);
        idle.wait(l, [&] { return done; });
        return error;
    }
    void WaitAsync() {
        if (OnWorker()) return;
        std::unique_lock<std::mutex> l(m);
        idle.wait(l, [this] { return queue.empty() && !busy; });
    }
    void Loop() {
        auto last = std::chrono::steady_clock::now();
        std::unique_lock<std::mutex> l(m);
        for (;;) {
            wake.wait_for(l, std::chrono::milliseconds(40), [this] { return stop || !queue.empty(); });
            if (!queue.empty()) {
                std::function<void()> task = std::move(queue.front());
                queue.pop_front();
                busy = true;
                l.unlock();
                task();
                l.lock();
                busy = false;
                idle.notify_all();
                continue;
            }
            if (stop) break;
            auto now = std::chrono::steady_clock::now();
            uint64_t elapsed = std::chrono::duration_cast<std::chrono::microseconds>(now - last).count();
            last = now;
            if (running) {
                l.unlock();
                Tick(elapsed);
                l.lock();
            }
        }
    }
    void Tick(uint64_t elapsed) {
        std::vector<std::shared_ptr<PlayerComponent>> players;
        {
            std::lock_guard<std::recursive_mutex> g(gGraph);
            std::vector<Entity*> open{root.get()};
            while (!open.empty()) {
                Entity* e = open.back();
                open.pop_back();
                for (auto& c : e->children) open.push_back(c.get());
                for (auto& c : e->components)
                    if (c->id == PlayerComponent::kId) players.push_back(std::static_pointer_cast<PlayerComponent>(c));
            }
        }
        for (auto& p : players) p->Tick(elapsed);
    }
    /// Drains the queue, ends the thread and drops the entities.
    void Destroy() {
        { std::lock_guard<std::mutex> l(m); stop = true; wake.notify_all(); }
        if (OnWorker()) { worker.detach(); return; }
        worker.join();
        std::lock_guard<std::recursive_mutex> g(gGraph);
        root->children.clear();
        root->components.clear();
        delete this;
    }
};

static void RaiseError(Scene* scene, Error* error) {
    if (!error) return;
    if (scene) scene->OnError.Emit(error);
    delete error;
}

static void Post(Scene* scene, std::function<void()> task) {
    if (scene) scene->Post(std::move(task)); else task();
}

struct Engine {};

struct ExpectedScene {
    Error* error = nullptr;
    Scene* value = nullptr;
};

// ---------------------------------------------------------------- graphics devices

/// Nothing is rendered here, so the machine offers one software device.
struct GraphicsDeviceInfo {
    uint64_t Id;
    std::string Label;
};
using GraphicsDeviceInfoList = std::vector<GraphicsDeviceInfo>;

// ---------------------------------------------------------------- exported entry points

#define DELETE_API(T) EXPORT void API(delete_##T)(T* p) { delete p; }
#define FIELD_API(C, F, T) \
    EXPORT T API(C##_##F##_get)(C* c) { return c->F; } \
    EXPORT void API(C##_##F##_set)(C* c, T v) { c->F = v; }

// Values
EXPORT void* API(new_SizeFloat)(float w, float h) { return new SizeFloat{w, h}; }
FIELD_API(SizeFloat, width, float)
FIELD_API(SizeFloat, height, float)
DELETE_API(SizeFloat)
EXPORT void* API(new_SizeUInt)(uint32_t w, uint32_t h) { return new SizeUInt{w, h}; }
FIELD_API(SizeUInt, width, uint32_t)
FIELD_API(SizeUInt, height, uint32_t)
DELETE_API(SizeUInt)
EXPORT void* API(new_TimeRange)(uint64_t start, uint64_t end) { return new TimeRange{start, end}; }
FIELD_API(TimeRange, StartTime, uint64_t)
FIELD_API(TimeRange, EndTime, uint64_t)
DELETE_API(TimeRange)
EXPORT void* API(new_Rational)(uint32_t n, uint32_t d) { return new Rational{n, d}; }
FIELD_API(Rational, numerator, uint32_t)
FIELD_API(Rational, denominator, uint32_t)
DELETE_API(Rational)
EXPORT void* API(new_PointFloat)(float x, float y) { return new PointFloat{x, y}; }
FIELD_API(PointFloat, x, float)
FIELD_API(PointFloat, y, float)
DELETE_API(PointFloat)
EXPORT void* API(new_ColorProfile)() { return new ColorProfile{}; }
FIELD_API(ColorProfile, primaries, int)
FIELD_API(ColorProfile, rgbTransferFunction, int)
FIELD_API(ColorProfile, yuvTransferMatrix, int)
FIELD_API(ColorProfile, nominalRange, int)
DELETE_API(ColorProfile)
EXPORT void* API(new_Matrix44__SWIG_0)() { return new Matrix44(); }
EXPORT void* API(new_Matrix44__SWIG_1)(Matrix44* m) { return new Matrix44(m ? *m : Matrix44()); }
EXPORT int API(Matrix44_compare)(Matrix44* a, Matrix44* b) {
    for (int i = 0; i < 16; i++)
        if (std::fabs(a->m[i] - b->m[i]) > 1e-5f) return 0;
    return 1;
}
DELETE_API(Matrix44)

// Errors and key frames
EXPORT uint32_t API(Error_Code_get)(Error* e) { return (uint32_t)e->Code; }
EXPORT char* API(Error_Filename_get)(Error* e) { return strdup(e->Filename.c_str()); }
EXPORT uint32_t API(Error_Line_get)(Error* e) { return e->Line; }
EXPORT char* API(Error_Message_get)(Error* e) { return strdup(e->Message.c_str()); }
DELETE_API(Error)
EXPORT uint64_t API(Keyframe_presentationTime_get)(Keyframe* k) { return k->presentationTime; }
EXPORT int API(Keyframe_easing_get)(Keyframe* k) { return k->easing; }
EXPORT int API(Keyframe_motionBlurEnabled_get)(Keyframe* k) { return k->motionBlurEnabled; }
EXPORT float API(Keyframe_motionBlur_get)(Keyframe* k) { return k->motionBlur; }

// Signals
#define SIGNAL_API(S) \
    EXPORT void API(S##_ConnectSignalInternal)(S* s, S::Fn f) { s->Connect(f); } \
    EXPORT void API(S##_DisconnectSignalInternal)(S* s, S::Fn f) { s->Disconnect(f); }
SIGNAL_API(SignalVoid)
SIGNAL_API(SignalUInt)
SIGNAL_API(SignalULongULong)
SIGNAL_API(SignalBool)
SIGNAL_API(SignalKeyFrame)
SIGNAL_API(SignalReelSteadyStateChanged)
SIGNAL_API(SignalErrorCode)
SIGNAL_API(SignalErrorULong)
SIGNAL_API(SignalErrorULongDouble)
SIGNAL_API(SignalErrorULongULongDouble)
SIGNAL_API(SignalError)

// Properties: enums and bools cross as int; class-typed reads hand out a fresh copy.
#define PROPERTY_API(N, T, CT) \
    EXPORT CT API(Property##N##_GetDataInternal)(Property<T>* p) { return (CT)p->Get(); } \
    EXPORT void API(Property##N##_SetDataInternal)(Property<T>* p, CT v) { p->Set((T)v); } \
    EXPORT void* API(Property##N##_OnChanged_get)(Property<T>* p) { return &p->OnChanged; }
#define PROPERTY_CLASS_API(N, T) \
    EXPORT void* API(Property##N##_GetDataInternal)(Property<T>* p) { return new T(p->Get()); } \
    EXPORT void API(Property##N##_SetDataInternal)(Property<T>* p, const T* v) { p->Set(v ? *v : T{}); } \
    EXPORT void* API(Property##N##_OnChanged_get)(Property<T>* p) { return &p->OnChanged; }
PROPERTY_API(Bool, int, int)
PROPERTY_API(Int, int, int)
PROPERTY_API(UInt, uint32_t, uint32_t)
PROPERTY_API(ULong, uint64_t, uint64_t)
PROPERTY_API(Time, uint64_t, uint64_t)
PROPERTY_API(Float, float, float)
PROPERTY_API(IntPtr, void*, void*)
PROPERTY_API(BitstreamFormat, int, int)
PROPERTY_API(BitrateType, int, int)
PROPERTY_API(CameraMode, int, int)
PROPERTY_API(CodecFlag, int, int)
PROPERTY_API(ContainerFormat, int, int)
PROPERTY_API(Easing, int, int)
PROPERTY_API(PlayerSeekMode, int, int)
PROPERTY_API(ProjectionFormat, int, int)
PROPERTY_API(Quality, int, int)
PROPERTY_API(ReframeMode, int, int)
PROPERTY_API(Stabilization, int, int)
PROPERTY_CLASS_API(SizeFloat, SizeFloat)
PROPERTY_CLASS_API(SizeUInt, SizeUInt)
PROPERTY_CLASS_API(TimeRange, TimeRange)
PROPERTY_CLASS_API(Rational, Rational)
PROPERTY_CLASS_API(PointFloat, PointFloat)
PROPERTY_CLASS_API(ColorProfile, ColorProfile)
PROPERTY_CLASS_API(Matrix, Matrix44)
EXPORT char* API(PropertyString_GetDataInternal)(Property<std::string>* p) { return strdup(p->Get().c_str()); }
EXPORT void API(PropertyString_SetDataInternal)(Property<std::string>* p, const char* v) { p->Set(v ? v : ""); }
EXPORT void* API(PropertyString_OnChanged_get)(Property<std::string>* p) { return &p->OnChanged; }
EXPORT void* API(PropertyEntity_GetDataInternal)(Property<EntityRef>* p) { return new EntityHandle{p->Get().lock()}; }
EXPORT void API(PropertyEntity_SetDataInternal)(Property<EntityRef>* p, EntityHandle* h) { p->Set(h ? EntityRef(h->entity) : EntityRef()); }
EXPORT void* API(PropertyEntity_OnChanged_get)(Property<EntityRef>* p) { return &p->OnChanged; }

// Components: members are handed out as pointers the wrapper does not own.
#define COMPONENT_API(N, C) \
    EXPORT uint32_t API(N##_Id)() { return C::kId; } \
    EXPORT void* API(N##_SWIGUpcast)(C* c) { return static_cast<Component*>(c); }
#define MEMBER_API(N, C, M) EXPORT void* API(N##_##M##_get)(C* c) { return &c->M; }
#define ERROR_METHOD_API(N, C, M) EXPORT Error* API(N##_##M)(C* c) { return c->M(); }
EXPORT uint32_t API(Component_Id)() { return 0; }
COMPONENT_API(Transform, Transform)
COMPONENT_API(Camera, Camera)
COMPONENT_API(Player, PlayerComponent)
COMPONENT_API(MediaAsset, MediaAsset)
COMPONENT_API(MediaStabilization, MediaStabilization)
COMPONENT_API(Reframe, Reframe)
COMPONENT_API(Exporter, Exporter)
COMPONENT_API(MediaTrim, MediaTrim)
COMPONENT_API(ReelSteady, ReelSteady)
COMPONENT_API(AudioEmitter, AudioEmitter)
COMPONENT_API(EffectGrid, EffectGrid)
COMPONENT_API(CodecSupport, CodecSupport)

MEMBER_API(Transform, Transform, Matrix)
MEMBER_API(Camera, Camera, Mode)
MEMBER_API(Camera, Camera, LookSensitivity)
MEMBER_API(Camera, Camera, RollSensitivity)
MEMBER_API(Camera, Camera, ZoomSensitivity)
MEMBER_API(Camera, Camera, Pixels)
MEMBER_API(Camera, Camera, AspectRatio)
MEMBER_API(Camera, Camera, Fov)
MEMBER_API(Camera, Camera, LensZoom)
MEMBER_API(Camera, Camera, LensFishEye)
EXPORT void API(Camera_Look)(Camera* c, int dx, int dy) { c->Look(dx, dy); }
EXPORT void API(Camera_Roll)(Camera* c, int degrees) { c->Roll(degrees); }
EXPORT void API(Camera_Zoom)(Camera* c, int delta) { c->Zoom(delta); }
EXPORT void API(Camera_Reset__SWIG_0)(Camera* c, int filter) { c->Reset(filter); }
MEMBER_API(AudioEmitter, AudioEmitter, MediaEntity)
MEMBER_API(AudioEmitter, AudioEmitter, Volume)
MEMBER_API(MediaStabilization, MediaStabilization, Current)
MEMBER_API(MediaStabilization, MediaStabilization, MediaEntity)
MEMBER_API(MediaAsset, MediaAsset, FilePath)
EXPORT FileMetadata2* API(MediaAsset_GetMetadata)(MediaAsset* c) { return c->Metadata(); }

#define PLAYER_MEMBER(M) MEMBER_API(Player, PlayerComponent, M)
PLAYER_MEMBER(CameraEntity) PLAYER_MEMBER(MediaEntity) PLAYER_MEMBER(ReframeEntity) PLAYER_MEMBER(ReelSteadyEntity)
PLAYER_MEMBER(OutputColorFormat) PLAYER_MEMBER(OutputProjection) PLAYER_MEMBER(Quality) PLAYER_MEMBER(SphericalResolution)
PLAYER_MEMBER(OutputWindow) PLAYER_MEMBER(OutputWindowHonorAspectRatio) PLAYER_MEMBER(SeekMode) PLAYER_MEMBER(Loop)
PLAYER_MEMBER(MediaTimeRange) PLAYER_MEMBER(CacheTimeRange) PLAYER_MEMBER(Flags) PLAYER_MEMBER(Threads) PLAYER_MEMBER(Speed)
PLAYER_MEMBER(OverrideColorProfile) PLAYER_MEMBER(OnStarted) PLAYER_MEMBER(OnResourceCreated) PLAYER_MEMBER(OnProgressed)
PLAYER_MEMBER(OnEnded)
EXPORT void API(Player_Start)(PlayerComponent* c) { c->Start(); }
EXPORT void API(Player_Pause)(PlayerComponent* c) { c->Pause(); }
EXPORT void API(Player_Seek)(PlayerComponent* c, uint64_t t) { c->Seek(t); }

#define REFRAME_MEMBER(M) MEMBER_API(Reframe, Reframe, M)
REFRAME_MEMBER(Mode) REFRAME_MEMBER(CameraEntity) REFRAME_MEMBER(FilePath) REFRAME_MEMBER(Duration) REFRAME_MEMBER(AspectRatio)
REFRAME_MEMBER(CurrentEasing) REFRAME_MEMBER(CurrentMotionBlurEnabled) REFRAME_MEMBER(CurrentMotionBlur)
REFRAME_MEMBER(OnKeyAdded) REFRAME_MEMBER(OnKeyRemoved)
EXPORT Error* API(Reframe_AddKey)(Reframe* c, uint64_t t) { return c->AddKey(t); }
EXPORT Error* API(Reframe_UpdateKey)(Reframe* c, uint64_t t, int orientation) { return c->UpdateKey(t, orientation != 0); }
EXPORT Error* API(Reframe_RemoveKey)(Reframe* c, uint64_t t) { return c->RemoveKey(t); }
ERROR_METHOD_API(Reframe, Reframe, ClearAllKeys)
ERROR_METHOD_API(Reframe, Reframe, Serialize)
ERROR_METHOD_API(Reframe, Reframe, Deserialize)

#define TRIM_MEMBER(M) MEMBER_API(MediaTrim, MediaTrim, M)
TRIM_MEMBER(InputFilePath) TRIM_MEMBER(OutputFilePath) TRIM_MEMBER(StartTime) TRIM_MEMBER(EndTime) TRIM_MEMBER(OnProgressed)
ERROR_METHOD_API(MediaTrim, MediaTrim, Execute)

#define CODEC_MEMBER(M) MEMBER_API(CodecSupport, CodecSupport, M)
CODEC_MEMBER(MaxWidth) CODEC_MEMBER(MaxHeight) CODEC_MEMBER(IntputFormat) CODEC_MEMBER(OutputFormat) CODEC_MEMBER(Framerate)
CODEC_MEMBER(DeviceId) CODEC_MEMBER(Flags)
ERROR_METHOD_API(CodecSupport, CodecSupport, Execute)

#define EXPORTER_MEMBER(M) MEMBER_API(Exporter, Exporter, M)
EXPORTER_MEMBER(CameraEntity) EXPORTER_MEMBER(MediaEntity) EXPORTER_MEMBER(ReframeEntity) EXPORTER_MEMBER(ReelSteadyEntity)
EXPORTER_MEMBER(OutputProjection) EXPORTER_MEMBER(MediaTrimRange) EXPORTER_MEMBER(VisualFormat) EXPORTER_MEMBER(VisualResolution)
EXPORTER_MEMBER(VisualFramerate) EXPORTER_MEMBER(VisualEncodingQuality) EXPORTER_MEMBER(OutputBitrate) EXPORTER_MEMBER(OutputBitrateType) EXPORTER_MEMBER(AudioDisable)
EXPORTER_MEMBER(AudioFormat) EXPORTER_MEMBER(OutputFilePath) EXPORTER_MEMBER(OutputContainerFormat) EXPORTER_MEMBER(EncodeFlags)
EXPORTER_MEMBER(EncodeThreads) EXPORTER_MEMBER(DecodeThreads) EXPORTER_MEMBER(VisualColorProfile)
EXPORTER_MEMBER(OnStarted) EXPORTER_MEMBER(OnProgressed) EXPORTER_MEMBER(OnStopped)
ERROR_METHOD_API(Exporter, Exporter, Start)
ERROR_METHOD_API(Exporter, Exporter, Pause)
ERROR_METHOD_API(Exporter, Exporter, Stop)

#define REELSTEADY_MEMBER(M) MEMBER_API(ReelSteady, ReelSteady, M)
REELSTEADY_MEMBER(CacheFilePath) REELSTEADY_MEMBER(AutoStart) REELSTEADY_MEMBER(MediaEntity) REELSTEADY_MEMBER(OutputSize)
REELSTEADY_MEMBER(DefaultAspectRatio) REELSTEADY_MEMBER(AspectRatio) REELSTEADY_MEMBER(FrustumHeight) REELSTEADY_MEMBER(StaticFov)
REELSTEADY_MEMBER(Defisheye) REELSTEADY_MEMBER(RectilinearDefisheye) REELSTEADY_MEMBER(Smoothness) REELSTEADY_MEMBER(CroppingSpeed)
REELSTEADY_MEMBER(ZoomScale) REELSTEADY_MEMBER(ZFov) REELSTEADY_MEMBER(UseSuperViewInput) REELSTEADY_MEMBER(UseSuperViewOutput)
REELSTEADY_MEMBER(UseLinearMode) REELSTEADY_MEMBER(UseHorizonLevel) REELSTEADY_MEMBER(UseRollingShutter)
REELSTEADY_MEMBER(LinkSmoothingAndCropping) REELSTEADY_MEMBER(SyncPointEditingAvailable) REELSTEADY_MEMBER(SyncPointsGeneratedBefore)
REELSTEADY_MEMBER(HorizonLevelingSupported) REELSTEADY_MEMBER(FlipGyroSupported) REELSTEADY_MEMBER(FlipGyroEnabled)
REELSTEADY_MEMBER(OnSupportChecked) REELSTEADY_MEMBER(OnExecuted) REELSTEADY_MEMBER(OnStateChanged) REELSTEADY_MEMBER(OnSyncPointAdded)
REELSTEADY_MEMBER(OnSyncPointRemoved) REELSTEADY_MEMBER(OnSyncPointUpdated) REELSTEADY_MEMBER(OnAllSyncPointsRemoved)
ERROR_METHOD_API(ReelSteady, ReelSteady, Execute)
ERROR_METHOD_API(ReelSteady, ReelSteady, Serialize)
ERROR_METHOD_API(ReelSteady, ReelSteady, Deserialize)
EXPORT Error* API(ReelSteady_AddSyncPoint)(ReelSteady* c, uint64_t t) { return c->AddSyncPoint(t); }
EXPORT Error* API(ReelSteady_RemoveSyncPoint)(ReelSteady* c, uint64_t f) { return c->RemoveSyncPoint(f); }
EXPORT Error* API(ReelSteady_UpdateSyncPoint)(ReelSteady* c, uint64_t f, double o) { return c->UpdateSyncPoint(f, o); }
EXPORT Error* API(ReelSteady_StartEditingSyncPoint)(ReelSteady* c, uint64_t f) { return c->StartEditingSyncPoint(f); }
EXPORT Error* API(ReelSteady_AdjustEditingSyncPointOffset)(ReelSteady* c, double a) { return c->AdjustEditingSyncPointOffset(a); }
EXPORT Error* API(ReelSteady_FinishEditingSyncPoint)(ReelSteady* c, uint64_t f, double a, int u) { return c->FinishEditingSyncPoint(f, a, u != 0); }
EXPORT int API(ReelSteady_GetState)(ReelSteady* c) { std::lock_guard<std::mutex> l(c->m); return c->state; }
EXPORT int API(ReelSteady_GetLastAction)(ReelSteady* c) { std::lock_guard<std::mutex> l(c->m); return c->lastAction; }
EXPORT void* API(ReelSteady_GetResolutionForAspectRatio)(ReelSteady* c, SizeUInt* r) { return new SizeUInt(c->GetResolutionForAspectRatio(r ? *r : SizeUInt{0, 0})); }

// Metadata: owned by its MediaAsset.
EXPORT int API(FileMetadata2_GetType)(FileMetadata2* m) { return m->type; }
EXPORT char* API(FileMetadata2_GetUrl)(FileMetadata2* m) { return strdup(m->url.c_str()); }
EXPORT uint64_t API(FileMetadata2_GetSize)(FileMetadata2* m) { return m->size; }
EXPORT uint64_t API(FileMetadata2_GetDuration)(FileMetadata2* m) { return m->duration; }
EXPORT int API(FileMetadata2_IsGpmfAvailable)(FileMetadata2* m) { return m->gpmf; }
EXPORT ProjectionDesc* API(FileMetadata2_GetProjection__SWIG_0)(FileMetadata2* m) { return &m->projection; }
EXPORT uint32_t API(FileMetadata2_GetStreamCount)(FileMetadata2* m) { return (uint32_t)m->streams.size(); }
EXPORT StreamFormat* API(FileMetadata2_GetStreamFormat__SWIG_0)(FileMetadata2* m, uint32_t i) { return i < m->streams.size() ? &m->streams[i] : nullptr; }
/// The offset-th stream whose format shares a bit with the asked one.
EXPORT StreamFormat* API(FileMetadata2_GetStreamFormat__SWIG_1)(FileMetadata2* m, int type, uint32_t offset) {
    for (auto& s : m->streams)
        if ((s.type & type) != 0 && offset-- == 0) return &s;
    return nullptr;
}
EXPORT int API(ProjectionDesc_Format_get)(ProjectionDesc* p) { return p->Format; }
EXPORT int API(StreamFormat_GetType)(StreamFormat* s) { return s->type; }
EXPORT void* API(StreamFormat_GetImageDisplayResolution)(StreamFormat* s) { return new SizeUInt(s->resolution); }
EXPORT void* API(StreamFormat_GetVideoFramerate)(StreamFormat* s) { return new Rational(s->framerate); }
EXPORT uint8_t API(StreamFormat_GetImageColorDepth__SWIG_1)(StreamFormat* s) { return s->colorDepth; }
EXPORT int API(StreamFormat_GetImageRotation)(StreamFormat* s) { return s->rotation; }

// Entities: a handle read from an unset entity property holds none, and then does nothing.
EXPORT void* API(EntityHandle_AddChild)(EntityHandle* h, const char* name) {
    if (!h->entity) return nullptr;
    auto child = std::make_shared<Entity>();
    child->name = name ? name : "";
    child->scene = h->entity->scene;
    std::lock_guard<std::recursive_mutex> l(gGraph);
    h->entity->children.push_back(child);
    return new EntityHandle{child};
}
EXPORT void* API(EntityHandle_AddComponent)(EntityHandle* h, uint32_t id) {
    if (!h->entity) return nullptr;
    auto c = AddComponent(h->entity.get(), id);
    return c ? c->Self() : nullptr;
}
/// Adds a U in front of the entity's first T (at the end if it has none).
EXPORT void* API(EntityHandle_InsertComponent)(EntityHandle* h, uint32_t before, uint32_t id) {
    if (!h->entity) return nullptr;
    auto c = AddComponent(h->entity.get(), id, (int)before);
    return c ? c->Self() : nullptr;
}
EXPORT void* API(EntityHandle_GetComponent)(EntityHandle* h, uint32_t id) {
    std::lock_guard<std::recursive_mutex> l(gGraph);
    if (h->entity)
        for (auto& c : h->entity->components)
            if (c->id == id) return c->Self();
    return nullptr;
}
EXPORT void API(EntityHandle_RemoveComponent)(EntityHandle* h, uint32_t id) {
    std::lock_guard<std::recursive_mutex> l(gGraph);
    if (!h->entity) return;
    auto& list = h->entity->components;
    auto it = std::find_if(list.begin(), list.end(), [&](const std::shared_ptr<Component>& c) { return c->id == id; });
    if (it != list.end()) list.erase(it);
}
EXPORT void API(EntityHandle_RemoveAllComponents)(EntityHandle* h) {
    std::lock_guard<std::recursive_mutex> l(gGraph);
    if (h->entity) h->entity->components.clear();
}
EXPORT void API(EntityHandle_RemoveAllChilds)(EntityHandle* h) {
    std::lock_guard<std::recursive_mutex> l(gGraph);
    if (h->entity) h->entity->children.clear();
}
DELETE_API(EntityHandle)

// Graphics devices: the items belong to their list.
EXPORT void* API(GraphicsDevice_List__SWIG_2)() { return new GraphicsDeviceInfoList{{1, "Software"}}; }
EXPORT uint32_t API(GraphicsDeviceInfoList_size)(GraphicsDeviceInfoList* l) { return (uint32_t)l->size(); }
EXPORT GraphicsDeviceInfo* API(GraphicsDeviceInfoList_getitem)(GraphicsDeviceInfoList* l, int i) { return &(*l)[i]; }
DELETE_API(GraphicsDeviceInfoList)
EXPORT uint64_t API(GraphicsDeviceInfo_Id_get)(GraphicsDeviceInfo* d) { return d->Id; }
EXPORT char* API(GraphicsDeviceInfo_Label_get)(GraphicsDeviceInfo* d) { return strdup(d->Label.c_str()); }

// Scenes and engine
EXPORT void* API(new_Engine)() { return new Engine(); }
DELETE_API(Engine)
EXPORT void* API(Engine_CreateScene)(Engine*) { return new ExpectedScene{nullptr, new Scene()}; }
EXPORT void API(Engine_DestroyScene)(Engine*, Scene* s) { if (s) s->Destroy(); }
EXPORT Error* API(ExpectedScene_Error_get)(ExpectedScene* e) { return e->error ? new Error(*e->error) : nullptr; }
EXPORT Scene* API(ExpectedScene_Value_get)(ExpectedScene* e) { return e->value; }
DELETE_API(ExpectedScene)
EXPORT void API(Scene_InjectScriptAsync)(Scene* s, Script script) { s->InjectAsync(script); }
EXPORT Error* API(Scene_InjectScriptSync)(Scene* s, Script script, int) { return s->InjectSync(script); }
EXPORT void API(Scene_WaitScriptAsync)(Scene* s) { s->WaitAsync(); }
EXPORT void API(Scene_Start)(Scene* s) { std::lock_guard<std::mutex> l(s->m); s->running = true; }
EXPORT void API(Scene_Pause)(Scene* s) { std::lock_guard<std::mutex> l(s->m); s->running = false; }
EXPORT void API(Scene_SetGraphicsDeviceChange)(Scene*, int) {}
EXPORT void* API(Scene_OnError_get)(Scene* s) { return &s->OnError; }
