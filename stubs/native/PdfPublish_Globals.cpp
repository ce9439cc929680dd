// Stand-in for the native PDF publishing library (PdfPublish_Globals) and the parts of the native
// kernel that its wrappers reach. The real ones belong to a commercial C++ SDK that can't be had here.
// It keeps the objects that the managed wrappers in src/ and stubs/TD_RootIntegrated/ call: reference
// counted objects with class descriptors, their properties, the directors that call managed
// overrides, the rectangle array, and an export that writes the PDF of an empty document. Errors
// reach managed code as pending exceptions through the callbacks that the wrappers register.
#include <algorithm>
#include <atomic>
#include <cstdint>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <string>
#include <type_traits>
#include <vector>

#define API extern "C" __attribute__((visibility("default")))

typedef std::u16string Str;

// ---- Errors ----------------------------------------------------------------------------------------

enum Kind { kArgument, kArgumentNull, kArgumentOutOfRange, kOdError, kKinds };

struct Failure {
  Kind kind;
  Str message;
  Str param;
};

typedef void (*RaiseCallback)(const char16_t* message, const char16_t* param);
static RaiseCallback g_raise[kKinds];

// An error that a managed callback reported, raised when the callback has returned.
static thread_local bool g_reported;
static thread_local Str g_reportedText;

API void SWIGRegisterExceptionCallbacks_PdfPublish_Globals(RaiseCallback argument, RaiseCallback argumentNull,
                                                          RaiseCallback argumentOutOfRange, RaiseCallback odError) {
  g_raise[kArgument] = argument;
  g_raise[kArgumentNull] = argumentNull;
  g_raise[kArgumentOutOfRange] = argumentOutOfRange;
  g_raise[kOdError] = odError;
}

API void throw_native_OdError(const char16_t* text) {
  g_reported = true;
  g_reportedText = text ? text : u"";
}

API void throw_native_exception_string(const char16_t* text) {
  throw_native_OdError(text);
}

static void fail(Kind kind, const Str& message, const Str& param) { throw Failure{kind, message, param}; }

static void cannotCopy() { fail(kOdError, u"copyFrom: the source is null or of another class", u""); }

static void afterCallback() {
  if (g_reported) {
    g_reported = false;
    fail(kOdError, g_reportedText, u"");
  }
}

// Runs the body of a native entry; a failure becomes the pending exception of the managed caller.
template <class F> static auto guarded(F body) -> decltype(body()) {
  try {
    return body();
  } catch (const Failure& e) {
    if (g_raise[e.kind]) g_raise[e.kind](e.message.c_str(), e.param.c_str());
  }
  return decltype(body())();
}

static char16_t* freshCopy(const Str& s) {
  char16_t* copy = (char16_t*)malloc((s.size() + 1) * sizeof(char16_t));
  memcpy(copy, s.c_str(), (s.size() + 1) * sizeof(char16_t));
  return copy;
}

// Native objects alive on this thread, objects and arrays alike.
static thread_local long g_live;

API long PdfPublish_Globals_liveObjects() { return g_live; }

struct Counted {
  Counted() { ++g_live; }
  Counted(const Counted&) { ++g_live; }
  ~Counted() { --g_live; }
};

// ---- Object model ----------------------------------------------------------------------------------

struct OdRxClass;

struct OdRxObject : Counted {
  std::atomic<int> refs{1};
  virtual ~OdRxObject() {}
  void addRef() { ++refs; }
  void release() {
    if (--refs == 0) delete this;
  }
  virtual OdRxClass* isA();
  virtual OdRxObject* queryX(OdRxClass* protocolClass);
  virtual void copyFrom(OdRxObject* source);
  static OdRxClass s_desc;
};

struct OdRxClass : OdRxObject {
  const char* name;
  OdRxClass* parent;
  OdRxClass(const char* name, OdRxClass* parent) : name(name), parent(parent) {}
  bool isDerivedFrom(OdRxClass* other) {
    for (OdRxClass* c = this; c; c = c->parent)
      if (c == other) return true;
    return false;
  }
};

OdRxClass OdRxObject::s_desc("OdRxObject", nullptr);
OdRxClass* OdRxObject::isA() { return &s_desc; }

OdRxObject* OdRxObject::queryX(OdRxClass* protocolClass) {
  return (protocolClass && isA()->isDerivedFrom(protocolClass)) ? this : nullptr;
}

void OdRxObject::copyFrom(OdRxObject* source) {
  if (!source || source->isA() != isA()) cannotCopy();
}

// A counted reference that an object holds to another.
struct Ref {
  OdRxObject* p = nullptr;
  Ref() {}
  Ref(const Ref& other) { reset(other.p); }
  Ref& operator=(const Ref& other) {
    reset(other.p);
    return *this;
  }
  ~Ref() { reset(nullptr); }
  void reset(OdRxObject* object) {
    if (object) object->addRef();
    if (p) p->release();
    p = object;
  }
};

#define DESCRIBE                                  \
  static OdRxClass s_desc;                        \
  static OdRxClass* desc() { return &s_desc; }    \
  OdRxClass* isA() override { return &s_desc; }

struct OdObject : OdRxObject {
  DESCRIBE
  bool m_set = false;
  virtual bool isEmpty() { return !m_set; }
  virtual bool isValid() { return m_set; }
  virtual void clear() {
    m_set = false;
    resetProps();
  }
  virtual void resetProps() {}
};

// An object whose properties are the fields of P.
template <class P> struct WithProps : OdObject {
  P p;
  void resetProps() override { p = P(); }
  void copyFrom(OdRxObject* source) override {
    WithProps* from = dynamic_cast<WithProps*>(source);
    if (!from) cannotCopy();
    P props = from->p;
    bool set = from->m_set;
    clear();
    p = props;
    m_set = set;
  }
};

struct Rect {
  int32_t c[4];
  bool operator==(const Rect& o) const { return memcmp(c, o.c, sizeof c) == 0; }
};

struct TimeStamp {
  int64_t ticks;
};

struct LinkProps {
  Str script;
  int scriptType = 0;
  uint16_t borderWidth = 0;
  int highlighting = 0;
  uint32_t borderColor = 0;
};

struct NoteProps {
  int type = 0;
  Rect popup{};
  int open = 0;
  Str contents, title, description;
  bool dated = false;
  TimeStamp created{};
  uint8_t opacity = 0;
  uint32_t color = 0;
  int lock = 0;
  int marked = 0;
  int review = 0;
};

struct ViewProps {
  Str internalName, externalName;
  Ref camera;
  uint32_t background = 0;
  int isDefault = 0;
  int lighting = 0;
  int rendering = 0;
};

struct LayerProps {
  Str name;
  int visible = 0;
  int locked = 0;
};

struct OdLink : WithProps<LinkProps> { DESCRIBE };
struct OdStickyNote : WithProps<NoteProps> { DESCRIBE };
struct OdView : WithProps<ViewProps> { DESCRIBE };
struct Od2dGeometryLayer : WithProps<LayerProps> { DESCRIBE };
struct OdFile : OdRxObject { DESCRIBE };
struct OdDocument : OdRxObject { DESCRIBE };
struct OdCamera : OdRxObject { DESCRIBE };
struct OdStreamBuf : OdRxObject {
  std::string data;
};

OdRxClass OdObject::s_desc("OdPdfPublish_OdObject", &OdRxObject::s_desc);
OdRxClass OdLink::s_desc("OdPdfPublish_OdLink", &OdObject::s_desc);
OdRxClass OdStickyNote::s_desc("OdPdfPublish_OdStickyNote", &OdObject::s_desc);
OdRxClass OdView::s_desc("OdPdfPublish_OdView", &OdObject::s_desc);
OdRxClass Od2dGeometryLayer::s_desc("OdPdfPublish_Od2dGeometryLayer", &OdObject::s_desc);
OdRxClass OdFile::s_desc("OdPdfPublish_OdFile", &OdRxObject::s_desc);
OdRxClass OdDocument::s_desc("OdPdfPublish_OdDocument", &OdRxObject::s_desc);
OdRxClass OdCamera::s_desc("OdPdfPublish_OdCamera", &OdRxObject::s_desc);

// ---- Directors: objects made for managed subclasses ------------------------------------------------

// Callback i runs unless it is unset or already running for this object, so that a base call from
// the managed override gets the object's own behaviour.
template <class B> struct RxDirector : B {
  void* cb[6] = {};
  unsigned busy = 0;
  bool has(int i) { return cb[i] && !(busy & (1u << i)); }
  template <class R, class... A> R run(int i, A... args) {
    busy |= 1u << i;
    if constexpr (std::is_void_v<R>) {
      ((R(*)(A...))cb[i])(args...);
      busy &= ~(1u << i);
      afterCallback();
    } else {
      R result = ((R(*)(A...))cb[i])(args...);
      busy &= ~(1u << i);
      afterCallback();
      return result;
    }
  }
  OdRxObject* queryX(OdRxClass* c) override { return has(0) ? run<OdRxObject*>(0, c) : B::queryX(c); }
  OdRxClass* isA() override { return has(1) ? run<OdRxClass*>(1) : B::isA(); }
  void copyFrom(OdRxObject* source) override {
    if (has(2)) run<void>(2, source);
    else B::copyFrom(source);
  }
};

template <class B> struct ObjDirector : RxDirector<B> {
  bool isEmpty() override { return this->has(3) ? this->template run<int>(3) != 0 : B::isEmpty(); }
  bool isValid() override { return this->has(4) ? this->template run<int>(4) != 0 : B::isValid(); }
  void clear() override {
    if (this->has(5)) this->template run<void>(5);
    else B::clear();
  }
};

// ---- Entries common to the classes -----------------------------------------------------------------

#define N(C, name) OdPdfPublish_##C##_##name

#define COMMON(C, Base)                                                                 \
  API Base* N(C, SWIGUpcast)(C* p) { return static_cast<Base*>(p); }                    \
  API void delete_OdPdfPublish_##C(C* p) {                                              \
    if (p) p->release();                                                                \
  }

#define MADE(C) \
  API C* N(C, createObject)() { return new C(); }

#define RX(C)                                                                                                    \
  API C* N(C, cast)(OdRxObject* p) {                                                                             \
    return guarded([&]() -> C* {                                                                                 \
      OdRxObject* r = p ? p->queryX(C::desc()) : nullptr;                                                        \
      if (r) r->addRef();                                                                                        \
      return static_cast<C*>(r);                                                                                 \
    });                                                                                                          \
  }                                                                                                              \
  API OdRxClass* N(C, desc)() { return C::desc(); }                                                              \
  API OdRxClass* N(C, isA)(C* p) { return guarded([&] { return p->isA(); }); }                                   \
  API OdRxClass* N(C, isASwigExplicitOdPdfPublish_##C)(C* p) { return guarded([&] { return p->C::isA(); }); }    \
  API OdRxObject* N(C, queryX)(C* p, OdRxClass* c) { return guarded([&] { return p->queryX(c); }); }             \
  API OdRxObject* N(C, queryXSwigExplicitOdPdfPublish_##C)(C* p, OdRxClass* c) {                                 \
    return guarded([&] { return p->C::queryX(c); });                                                             \
  }

#define DIRECTED(C, Director)                                                                                    \
  API C* new_OdPdfPublish_##C() { return new Director<C>(); }                                                   \
  API char* N(C, getRealClassName)(C* p) { return guarded([&] { return strdup(p->isA()->name); }); }

#define CONNECT6(C)                                                                                              \
  API void N(C, director_connect)(C* p, void* c0, void* c1, void* c2, void* c3, void* c4, void* c5) {          \
    if (auto d = dynamic_cast<ObjDirector<C>*>(p)) {                                                             \
      void* cb[6] = {c0, c1, c2, c3, c4, c5};                                                                    \
      memcpy(d->cb, cb, sizeof cb);                                                                              \
    }                                                                                                            \
  }

COMMON(OdObject, OdRxObject)
RX(OdObject)
API int N(OdObject, isEmpty)(OdObject* p) { return guarded([&] { return p->isEmpty(); }); }
API int N(OdObject, isEmptySwigExplicitOdPdfPublish_OdObject)(OdObject* p) { return p->OdObject::isEmpty(); }
API int N(OdObject, isValid)(OdObject* p) { return guarded([&] { return p->isValid(); }); }
API int N(OdObject, isValidSwigExplicitOdPdfPublish_OdObject)(OdObject* p) { return p->OdObject::isValid(); }
API void N(OdObject, clear)(OdObject* p) { guarded([&] { p->clear(); }); }
API void N(OdObject, clearSwigExplicitOdPdfPublish_OdObject)(OdObject* p) { p->OdObject::clear(); }

COMMON(OdLink, OdObject) MADE(OdLink) RX(OdLink) DIRECTED(OdLink, ObjDirector) CONNECT6(OdLink)
COMMON(OdStickyNote, OdObject) MADE(OdStickyNote) RX(OdStickyNote) DIRECTED(OdStickyNote, ObjDirector) CONNECT6(OdStickyNote)
COMMON(OdView, OdObject) MADE(OdView) RX(OdView) DIRECTED(OdView, ObjDirector) CONNECT6(OdView)
COMMON(Od2dGeometryLayer, OdObject) MADE(Od2dGeometryLayer) RX(Od2dGeometryLayer)
DIRECTED(Od2dGeometryLayer, ObjDirector) CONNECT6(Od2dGeometryLayer)
COMMON(OdFile, OdRxObject) MADE(OdFile) RX(OdFile) DIRECTED(OdFile, RxDirector)
COMMON(OdDocument, OdRxObject) MADE(OdDocument)
COMMON(OdCamera, OdRxObject) MADE(OdCamera)

API void N(OdFile, director_connect)(OdFile* p, void* c0, void* c1, void* c2) {
  if (auto d = dynamic_cast<RxDirector<OdFile>*>(p)) {
    d->cb[0] = c0;
    d->cb[1] = c1;
    d->cb[2] = c2;
  }
}

// The kernel's OdRxObject.
API void delete_OdRxObject(OdRxObject* p) {
  if (p) p->release();
}
API OdRxClass* OdRxObject_isA(OdRxObject* p) { return guarded([&] { return p->isA(); }); }
API OdRxObject* OdRxObject_queryX(OdRxObject* p, OdRxClass* c) { return guarded([&] { return p->queryX(c); }); }

// Returns the text of the error that the copy raised, or null.
API char16_t* OdRxObject_copyFrom(OdRxObject* p, OdRxObject* source) {
  try {
    p->copyFrom(source);
    return nullptr;
  } catch (const Failure& e) {
    return freshCopy(e.message);
  }
}

// ---- Properties ------------------------------------------------------------------------------------

// A setter marks the object as no longer empty; a getter reads the value back.
#define PROP(C, Set, Get, field, T)                               \
  API void N(C, Set)(C* o, T value) {                             \
    o->p.field = value;                                           \
    o->m_set = true;                                              \
  }                                                               \
  API void N(C, Get)(C* o, T* value) { *value = o->p.field; }

// Strings come in as UTF-16; a getter writes into the pointer it is given the string it holds, which
// the managed caller reads at once and does not free.
#define STRPROP(C, Set, Get, field)                               \
  API void N(C, Set)(C* o, const char16_t* value) {               \
    o->p.field = value ? value : u"";                             \
    o->m_set = true;                                              \
  }                                                               \
  API void N(C, Get)(C* o, char16_t** value) { *value = (char16_t*)o->p.field.c_str(); }

API void N(OdLink, setJavaScript__SWIG_0)(OdLink* o, const char16_t* source, int type) {
  o->p.script = source ? source : u"";
  o->p.scriptType = type;
  o->m_set = true;
}
API void N(OdLink, setJavaScript__SWIG_1)(OdLink* o, const char16_t* source) { N(OdLink, setJavaScript__SWIG_0)(o, source, 0); }
API void N(OdLink, getJavaScript)(OdLink* o, char16_t** source, int* type) {
  *source = (char16_t*)o->p.script.c_str();
  *type = o->p.scriptType;
}
PROP(OdLink, setBorderWidth, getBorderWidth, borderWidth, uint16_t)
PROP(OdLink, setHighlighting, getHighlighting, highlighting, int)
PROP(OdLink, setBorderColor, getBorderColor, borderColor, uint32_t)

PROP(OdStickyNote, setStickyNoteType, getStickyNoteType, type, int)
PROP(OdStickyNote, setOpen, getOpen, open, int)
STRPROP(OdStickyNote, setContents, getContents, contents)
STRPROP(OdStickyNote, setTitle, getTitle, title)
STRPROP(OdStickyNote, setDescription, getDescription, description)
PROP(OdStickyNote, setOpacity, getOpacity, opacity, uint8_t)
PROP(OdStickyNote, setColor, getColor, color, uint32_t)
PROP(OdStickyNote, setLock, getLock, lock, int)
PROP(OdStickyNote, setMarkedState, getMarkedState, marked, int)
PROP(OdStickyNote, setReviewState, getReviewState, review, int)

API void N(OdStickyNote, setPopupLocation)(OdStickyNote* o, Rect* r) {
  o->p.popup = *r;
  o->m_set = true;
}
API void N(OdStickyNote, getPopupLocation)(OdStickyNote* o, Rect* r) { *r = o->p.popup; }
API void N(OdStickyNote, setCreationDate)(OdStickyNote* o, TimeStamp* t) {
  o->p.created = *t;
  o->p.dated = true;
  o->m_set = true;
}
API int N(OdStickyNote, getCreationDate)(OdStickyNote* o, TimeStamp* t) {
  if (o->p.dated) *t = o->p.created;
  return o->p.dated;
}

STRPROP(OdView, setInternalName, getInternalName, internalName)
STRPROP(OdView, setExternalName, getExternalName, externalName)
PROP(OdView, setBackgroundColor, getBackgroundColor, background, uint32_t)
PROP(OdView, setDefault, getDefault, isDefault, int)
PROP(OdView, setLighting, getLighting, lighting, int)
PROP(OdView, setRendering, getRendering, rendering, int)

API void N(OdView, setCamera)(OdView* o, OdCamera* camera) {
  o->p.camera.reset(camera);
  o->m_set = true;
}
// Hands back the held camera; a new wrapper will own it, so it gets a reference, unless the
// caller's wrapper already holds that camera.
API void N(OdView, getCamera)(OdView* o, OdRxObject** camera) {
  OdRxObject* held = o->p.camera.p;
  if (held != *camera && held) held->addRef();
  *camera = held;
}

STRPROP(Od2dGeometryLayer, setName, getName, name)
PROP(Od2dGeometryLayer, setVisible, getVisible, visible, int)
PROP(Od2dGeometryLayer, setLocked, getLocked, locked, int)

// ---- Kernel values: rectangle, time stamp, stream --------------------------------------------------

API Rect* new_OdGsDCRect(int xMin, int yMin, int xMax, int yMax) { return new Rect{{xMin, yMin, xMax, yMax}}; }
API int OdGsDCRect_coordinate(Rect* r, int index) { return r->c[index]; }
API void delete_OdGsDCRect(Rect* r) { delete r; }

API TimeStamp* new_OdTimeStamp(int64_t ticks) { return new TimeStamp{ticks}; }
API int64_t OdTimeStamp_ticks(TimeStamp* t) { return t->ticks; }
API void delete_OdTimeStamp(TimeStamp* t) { delete t; }

API OdStreamBuf* new_OdStreamBuf() { return new OdStreamBuf(); }
API const char* OdStreamBuf_data(OdStreamBuf* s, int* length) {
  *length = (int)s->data.size();
  return s->data.data();
}

// ---- Rectangle array -------------------------------------------------------------------------------

struct RectArray : Counted {
  std::vector<Rect> v;
};

static const Rect& need(Rect* r) {
  if (!r) fail(kArgumentNull, u"The rectangle is null.", u"value");
  return *r;
}

static RectArray& need(RectArray* a) {
  if (!a) fail(kArgumentNull, u"The array is null.", u"values");
  return *a;
}

// The index of an element, or with atEnd also the place after the last one.
static void checkIndex(RectArray* a, int index, bool atEnd = false) {
  if (index < 0 || index > (long long)a->v.size() - (atEnd ? 0 : 1)) fail(kArgumentOutOfRange, u"Index out of range.", u"index");
}

// The range [index, index + count) of a.
static void checkRange(RectArray* a, int index, int count) {
  if (index < 0) fail(kArgumentOutOfRange, u"Index out of range.", u"index");
  if (count < 0) fail(kArgumentOutOfRange, u"Count out of range.", u"count");
  if ((long long)index + count > (long long)a->v.size()) fail(kArgument, u"Index and count do not denote a valid range.", u"");
}

#define ARRAY(name) OdPdfPublish_OdRectArray_##name

API RectArray* new_OdPdfPublish_OdRectArray__SWIG_0() { return new RectArray(); }
API RectArray* new_OdPdfPublish_OdRectArray__SWIG_1(RectArray* other) {
  return guarded([&] { return new RectArray(need(other)); });
}
API RectArray* new_OdPdfPublish_OdRectArray__SWIG_2(int capacity) {
  return guarded([&] {
    if (capacity < 0) fail(kArgumentOutOfRange, u"Capacity is negative.", u"capacity");
    RectArray* a = new RectArray();
    a->v.reserve(capacity);
    return a;
  });
}
API void delete_OdPdfPublish_OdRectArray(RectArray* a) { delete a; }

API unsigned ARRAY(size)(RectArray* a) { return a->v.size(); }
API unsigned ARRAY(capacity)(RectArray* a) { return a->v.capacity(); }
API void ARRAY(reserve)(RectArray* a, unsigned n) { a->v.reserve(n); }
API void ARRAY(resize)(RectArray* a, unsigned n) { a->v.resize(n, Rect{}); }
API void ARRAY(Clear)(RectArray* a) { a->v.clear(); }
API void ARRAY(Add)(RectArray* a, Rect* r) {
  guarded([&] { a->v.push_back(need(r)); });
}
API Rect* ARRAY(getitemcopy)(RectArray* a, int index) {
  return guarded([&] {
    checkIndex(a, index);
    return new Rect(a->v[index]);
  });
}
API Rect* ARRAY(getitem)(RectArray* a, int index) {
  return guarded([&] {
    checkIndex(a, index);
    return &a->v[index];
  });
}
API void ARRAY(setitem)(RectArray* a, int index, Rect* r) {
  guarded([&] {
    checkIndex(a, index);
    a->v[index] = need(r);
  });
}
API void ARRAY(AddRange)(RectArray* a, RectArray* values) {
  guarded([&] {
    std::vector<Rect> added = need(values).v;
    a->v.insert(a->v.end(), added.begin(), added.end());
  });
}
API RectArray* ARRAY(GetRange)(RectArray* a, int index, int count) {
  return guarded([&] {
    checkRange(a, index, count);
    RectArray* range = new RectArray();
    range->v.assign(a->v.begin() + index, a->v.begin() + index + count);
    return range;
  });
}
API void ARRAY(Insert)(RectArray* a, int index, Rect* r) {
  guarded([&] {
    checkIndex(a, index, true);
    a->v.insert(a->v.begin() + index, need(r));
  });
}
API void ARRAY(InsertRange)(RectArray* a, int index, RectArray* values) {
  guarded([&] {
    checkIndex(a, index, true);
    std::vector<Rect> added = need(values).v;
    a->v.insert(a->v.begin() + index, added.begin(), added.end());
  });
}
API void ARRAY(RemoveAt)(RectArray* a, int index) {
  guarded([&] {
    checkIndex(a, index);
    a->v.erase(a->v.begin() + index);
  });
}
API void ARRAY(RemoveRange)(RectArray* a, int index, int count) {
  guarded([&] {
    checkRange(a, index, count);
    a->v.erase(a->v.begin() + index, a->v.begin() + index + count);
  });
}
API RectArray* ARRAY(Repeat)(Rect* r, int count) {
  return guarded([&] {
    if (count < 0) fail(kArgumentOutOfRange, u"Count out of range.", u"count");
    RectArray* a = new RectArray();
    a->v.assign(count, need(r));
    return a;
  });
}
API void ARRAY(Reverse__SWIG_0)(RectArray* a) { std::reverse(a->v.begin(), a->v.end()); }
API void ARRAY(Reverse__SWIG_1)(RectArray* a, int index, int count) {
  guarded([&] {
    checkRange(a, index, count);
    std::reverse(a->v.begin() + index, a->v.begin() + index + count);
  });
}
API void ARRAY(SetRange)(RectArray* a, int index, RectArray* values) {
  guarded([&] {
    checkIndex(a, index, true);
    std::vector<Rect> set = need(values).v;
    checkRange(a, index, (int)set.size());
    std::copy(set.begin(), set.end(), a->v.begin() + index);
  });
}
// The index of the first element equal to r, or -1.
static int indexOf(RectArray* a, Rect* r) {
  auto it = std::find(a->v.begin(), a->v.end(), need(r));
  return it == a->v.end() ? -1 : (int)(it - a->v.begin());
}

API int ARRAY(IndexOf)(RectArray* a, Rect* r) {
  return guarded([&] { return indexOf(a, r); });
}
API int ARRAY(LastIndexOf)(RectArray* a, Rect* r) {
  return guarded([&] {
    auto it = std::find(a->v.rbegin(), a->v.rend(), need(r));
    return it == a->v.rend() ? -1 : (int)(a->v.rend() - it) - 1;
  });
}
API int ARRAY(Contains)(RectArray* a, Rect* r) {
  return guarded([&] { return indexOf(a, r) >= 0; });
}
API int ARRAY(Remove)(RectArray* a, Rect* r) {
  return guarded([&] {
    int index = indexOf(a, r);
    if (index >= 0) a->v.erase(a->v.begin() + index);
    return index >= 0;
  });
}

// ---- Export ----------------------------------------------------------------------------------------

// The PDF that a writer makes of a document with nothing to draw: one empty page.
static std::string emptyDocumentPdf() {
  static const char* objects[] = {
      "<< /Type /Catalog /Pages 2 0 R >>",
      "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
      "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << >> >>",
  };
  std::string pdf = "%PDF-1.7\n%\xE2\xE3\xCF\xD3\n";
  std::string xref = "xref\n0 4\n0000000000 65535 f \n";
  char entry[32];
  for (int i = 0; i < 3; i++) {
    snprintf(entry, sizeof entry, "%010zu 00000 n \n", pdf.size());
    xref += entry;
    pdf += std::to_string(i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n";
  }
  size_t start = pdf.size();
  return pdf + xref + "trailer\n<< /Size 4 /Root 1 0 R >>\nstartxref\n" + std::to_string(start) + "\n%%EOF\n";
}

static std::string utf8(const char16_t* s) {
  std::string out;
  for (; *s; ++s) {
    uint32_t c = *s;
    if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000) c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
    if (c < 0x80) {
      out += (char)c;
      continue;
    }
    static const unsigned char lead[] = {0, 0xC0, 0xE0, 0xF0};
    int extra = c < 0x800 ? 1 : c < 0x10000 ? 2 : 3;
    out += (char)(lead[extra] | (c >> (6 * extra)));
    for (int i = extra - 1; i >= 0; i--) out += (char)(0x80 | ((c >> (6 * i)) & 0x3F));
  }
  return out;
}

enum { kExportOk = 0, kExportNullArgument = 1, kExportCannotCreateFile = 2 };

API unsigned N(OdFile, exportPdf__SWIG_0)(OdFile*, OdDocument* doc, const char16_t* file) {
  if (!doc || !file) return kExportNullArgument;
  FILE* f = fopen(utf8(file).c_str(), "wb");
  if (!f) return kExportCannotCreateFile;
  std::string pdf = emptyDocumentPdf();
  bool written = fwrite(pdf.data(), 1, pdf.size(), f) == pdf.size();
  return (fclose(f) == 0 && written) ? kExportOk : kExportCannotCreateFile;
}

API unsigned N(OdFile, exportPdf__SWIG_1)(OdFile*, OdDocument* doc, OdStreamBuf* output) {
  if (!doc || !output) return kExportNullArgument;
  output->data += emptyDocumentPdf();
  return kExportOk;
}
