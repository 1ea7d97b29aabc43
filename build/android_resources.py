#!/usr/bin/env python3
"""Makes the C# Resource class of an Android project from its Resources/ folder, as Xamarin.Android
would: Debian's aapt compiles the resources against the framework and writes R.java, which this
script turns into `partial class Resource { partial class Id { const int ... } }`. File-based
resources keep the case of their file names (aapt wants them lower case, so they are copied). As the
layouts compiled into an APK tell Android's inflater, the class also adds to the Mono.Android stand-in
the parent element of each view with an id in a layout (Android.Views.CompiledLayouts)."""
import os, re, shutil, subprocess, sys, tempfile
import xml.etree.ElementTree as ET

FILE_TYPES = {'layout', 'drawable', 'mipmap', 'anim', 'animator', 'xml', 'raw', 'menu', 'font', 'interpolator', 'transition'}
CLASS_NAMES = {'attr': 'Attribute', 'id': 'Id', 'layout': 'Layout', 'string': 'String', 'drawable': 'Drawable',
               'color': 'Color', 'style': 'Style', 'dimen': 'Dimension', 'mipmap': 'Mipmap', 'array': 'Array',
               'anim': 'Animation', 'animator': 'Animator', 'xml': 'Xml', 'raw': 'Raw', 'styleable': 'Styleable',
               'bool': 'Boolean', 'integer': 'Integer', 'font': 'Font', 'menu': 'Menu', 'plurals': 'Plurals',
               'interpolator': 'Interpolator', 'transition': 'Transition', 'fraction': 'Fraction'}
FRAMEWORK = '/usr/share/android-framework-res/framework-res.apk'
ANDROID_ID = '{http://schemas.android.com/apk/res/android}id'


def layout_parents(res, values):
    """(layout, id, parent element) for each view with an id in the layouts."""
    rows = []
    for folder in sorted(os.listdir(res)):
        if folder.split('-')[0] != 'layout':
            continue
        for f in sorted(os.listdir(os.path.join(res, folder))):
            layout = values['layout'][f.split('.')[0].lower()]
            for parent in ET.parse(os.path.join(res, folder, f)).getroot().iter():
                for child in parent:
                    ref = child.get(ANDROID_ID, '')
                    if ref.startswith(('@+id/', '@id/')):
                        rows.append((layout, values['id'][ref.split('/', 1)[1]], parent.tag))
    return rows


def main(manifest, res, namespace, out):
    work = tempfile.mkdtemp()
    names = {}  # (type, lower name) -> name as the file spells it
    for folder in os.listdir(res):
        kind = folder.split('-')[0]
        os.makedirs(os.path.join(work, 'res', folder))
        for f in os.listdir(os.path.join(res, folder)):
            stem = f.split('.')[0]
            if kind in FILE_TYPES:
                names[(kind, stem.lower())] = stem
            shutil.copy(os.path.join(res, folder, f), os.path.join(work, 'res', folder, f.lower()))
    subprocess.run(['aapt', 'package', '-f', '-m', '-J', work, '-M', manifest, '-S', os.path.join(work, 'res'),
                    '-I', FRAMEWORK], check=True)
    java = next(os.path.join(d, f) for d, _, fs in os.walk(work) for f in fs if f == 'R.java')
    text = open(java).read()
    lines = ['// Made at build time from Resources/ by build/android_resources.py (aapt); not committed.',
             f'namespace {namespace}', '{', '\tpublic partial class Resource', '\t{']
    classes = re.findall(r'public static final class (\w+) \{(.*?)\n    \}', text, re.S)
    values = {kind: dict(re.findall(r'public static final int (\w+)\s*=\s*(\w+);', body)) for kind, body in classes}
    lines += ['\t\t[global::System.Runtime.CompilerServices.ModuleInitializer]',
              '\t\tinternal static void AddLayoutParents()', '\t\t{']
    lines += [f'\t\t\tglobal::Android.Views.CompiledLayouts.Add({layout}, {id_}, "{parent}");'
              for layout, id_, parent in layout_parents(res, values)]
    lines.append('\t\t}')
    for kind, body in classes:
        cls = CLASS_NAMES.get(kind, kind.capitalize())
        lines.append(f'\t\tpublic partial class {cls}\n\t\t{{')
        for type_, name, value in re.findall(r'public static final (int\[\]|int) (\w+)\s*=\s*(.*?);', body, re.S):
            name = names.get((kind, name), name)
            if type_ == 'int[]':
                lines.append(f'\t\t\tpublic static int[] {name} = new int[] {value.strip()};')
            else:
                lines.append(f'\t\t\tpublic const int {name} = {value};')
        lines.append('\t\t}')
    lines += ['\t}', '}', '']
    os.makedirs(os.path.dirname(out), exist_ok=True)
    new = '\n'.join(lines)
    if not os.path.exists(out) or open(out).read() != new:
        open(out, 'w').write(new)
    shutil.rmtree(work)


if __name__ == '__main__':
    main(*sys.argv[1:5])
