#!/bin/sh
# Makes the blank placeholder photos (DG2) of the sample cards: a grey head-and-shoulders outline
# on a light background, 240x320 JPEG. Needs ImageMagick.
cd "$(dirname "$0")"
for card in *.txt; do
  convert -size 240x320 xc:'#e8e8e8' -fill '#b0b0b0' -draw 'circle 120,120 120,60' \
    -draw 'ellipse 120,320 95,90 180,360' -quality 80 "${card%.txt}.jpg"
done
